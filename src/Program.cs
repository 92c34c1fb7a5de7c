/*
 * Prints the complex-coefficient solver's results for four equations, then times a million random
 * picks among three real-coefficient equations, and finally evaluates a tuple pattern over two
 * nullable doubles.
 */
using System.Numerics;
using System.Runtime.InteropServices;

using ALVAVIK;

/// <summary>
/// Both namespaces define RównanieKwadratowe; the unqualified name binds to ALVAVIK through the
/// using, so the complex version is always written out as VelvaTo.RównanieKwadratowe.
/// </summary>
class Program {

    [DllImport("kernel32.dll")]
    internal static extern ulong GetTickCount64();

    static void Main(string[] args) {
        Console.WriteLine("Hello, World!");
        Console.WriteLine(new VelvaTo.RównanieKwadratowe(1, 2, 1));
        Console.WriteLine(new VelvaTo.RównanieKwadratowe(1, 0, -1));
        Console.WriteLine(new VelvaTo.RównanieKwadratowe(1, 1, 1));
        // Coefficients i, 2i, i give d=(2i)²-4·i·i=-4+4=0, so both roots are -2i/(2i)=-1.
        Console.WriteLine(new VelvaTo.RównanieKwadratowe(Complex.ImaginaryOne, new Complex(0, 2), Complex.ImaginaryOne));

        const int liczba_powtórzeń = 1000000;
        
        RównanieKwadratowe _a = new RównanieKwadratowe(1, 2, 1),
            _b = new RównanieKwadratowe(1, 0, -1),
            _c = new RównanieKwadratowe(1, 1, 1);
        // DateTime ticks are 100-nanosecond units, so multiplying by 100 yields nanoseconds.
        long start_czasu_w_nanosekundach = DateTime.Now.Ticks * 100;
        System.Random r = new Random();
        for (int i = 0; i < liczba_powtórzeń; ++i) {
            RównanieKwadratowe rk = (r.Next() % 3) switch {
                0 => _a,
                1 => _b,
                _ => _c
            };
        }
        long koniec_czasu_w_nanosekundach = DateTime.Now.Ticks * 100;
        // Windows call returning milliseconds elapsed since the system started, not the loop's
        // duration.
        ulong wleczony_czas = GetTickCount64();
        Console.WriteLine($"Czas: {koniec_czasu_w_nanosekundach - start_czasu_w_nanosekundach}ns.");
        Console.WriteLine($"Czas wleczony: {wleczony_czas}.");
        double? a = null; // typ: Nullable<double>.
        double? b = null; // typ: Nullable<double>.
        // With both values null, the first three arms each need a non-null double and fail, so
        // (null, null) matches and the result is true.
        bool _czy_mozna = (a, b) switch {
            (double x, double _) when x == 2 => true,
            (double x, _) when 1 <= x && x <= 3 => true,
            (_, double y) when y == 20 => true,
            (null, null) => true,
            _ => false
        };
    }
    internal static void wypisz(RównanieKwadratowe rk) => Console.WriteLine(rk);
}
