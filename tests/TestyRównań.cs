/*
 * Checks two quadratic-equation classes, one giving real and one giving complex roots, recomputing
 * the roots after each coefficient change, then runs the assembly's entry point with console and
 * culture swapped and checks the printed lines.
 */
using System.Globalization;
using System.Numerics;
using Xunit;

public class TestyRównań {
    [Fact]
    public void RzeczywisteDająPierwiastkiBrakIchOrazNowePoZmianie() {
        var r = new ALVAVIK.RównanieKwadratowe(1, 0, -4);
        Assert.Equal(-2, r.X1);
        Assert.Equal(2, r.X2);

        // With b = 3 the discriminant is 9 + 16 = 25, so the roots are (-3 ∓ 5) / 2 = -4 and 1.
        r.B = 3;
        Assert.Equal(-4, r.X1);
        Assert.Equal(1, r.X2);

        // The discriminant 9 - 16 = -7 is negative, so the real class gives null roots.
        r.C = 4;
        Assert.Null(r.X1);
        Assert.Null(r.X2);
        Assert.Equal("Równanie nie ma rozwiązań", r.ToString());

        // X1 takes the minus sign, so with a < 0 it is the larger root.
        r.A = -1;
        Assert.Equal(4, r.X1);
        Assert.Equal(-1, r.X2);
    }

    [Fact]
    public void ZespoloneDająParęSprzężonąWspółczynnikiZespoloneOrazNowePoZmianie() {
        var r = new VelvaTo.RównanieKwadratowe(1, 0, 4);
        Assert.Equal(new Complex(0, -2), r.X1);
        Assert.Equal(new Complex(0, 2), r.X2);

        // The discriminant (-3i)² - 16 = -25 has root 5i, giving (3i ∓ 5i) / 2 = -i and 4i.
        r.B = new Complex(0, -3);
        Assert.Equal(new Complex(0, -1), r.X1);
        Assert.Equal(new Complex(0, 4), r.X2);

        r.C = -2;
        Assert.Equal(Complex.ImaginaryOne, r.X1);
        Assert.Equal(new Complex(0, 2), r.X2);

        r.A = -2;
        Assert.Equal(new Complex(0, 0.5), r.X1);
        Assert.Equal(new Complex(0, -2), r.X2);
    }

    [Fact]
    public void ProgramWypisujeWynikiICzasyIKończySię() {
        var wyjście = new StringWriter();
        var poprzednie = Console.Out;
        var kultura = CultureInfo.CurrentCulture;
        Console.SetOut(wyjście);
        // Invariant culture makes the decimal separator a dot, as the expected strings below
        // require.
        CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        try {
            // The args array is wrapped so Invoke passes it as the entry point's single parameter.
            typeof(ALVAVIK.RównanieKwadratowe).Assembly.EntryPoint!.Invoke(null, [Array.Empty<string>()]);
        } finally {
            Console.SetOut(poprzednie);
            CultureInfo.CurrentCulture = kultura;
        }
        string[] wiersze = wyjście.ToString().Split(Environment.NewLine);
        Assert.Equal("Hello, World!", wiersze[0]);
        Assert.Equal("Wyniki: x1=<-1; 0>, x2=<-1; 0>", wiersze[1]);
        Assert.Equal("Wyniki: x1=<-1; 0>, x2=<1; 0>", wiersze[2]);
        Assert.Equal("Wyniki: x1=<-0.5; -0.8660254037844386>, x2=<-0.5; 0.8660254037844386>", wiersze[3]);
        // The pattern accepts -0 because a zero part may print as negative zero.
        Assert.Matches(@"^Wyniki: x1=<-1; -?0>, x2=<-1; -?0>$", wiersze[4]);
        Assert.Matches(@"^Czas: \d+ns\.$", wiersze[5]);
        Assert.Matches(@"^Czas wleczony: \d+\.$", wiersze[6]);
    }
}
