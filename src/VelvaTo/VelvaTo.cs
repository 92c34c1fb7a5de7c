/*
 * Complex-coefficient counterpart of the real solver, with the same lazily recomputed roots;
 * Complex.Sqrt takes a negative discriminant, so there is no null case and ToString prints both
 * roots.
 */
using System.Numerics;

namespace VelvaTo;

public class RównanieKwadratowe {
    Complex a;
    Complex b;
    Complex c;
    Complex x1;
    Complex x2;
    /// <summary>
    /// Cleared only by rozwiąż; each setter raises it so the next X1 or X2 read recomputes.
    /// </summary>
    bool trzebaObliczyćRozwiązania = true;
    public RównanieKwadratowe(Complex a, Complex b, Complex c) {
        this.a = a;
        this.b = b;
        this.c = c;
        rozwiąż();
    }
    public Complex A {
        get => a;
        set {
            a = value;
            trzebaObliczyćRozwiązania = true;
        }
    }
    public Complex B {
        get => b;
        set {
            b = value;
            trzebaObliczyćRozwiązania = true;
        }
    }
    public Complex C {
        get => c;
        set {
            c = value;
            trzebaObliczyćRozwiązania = true;
        }
    }
    public Complex X1 {
        get {
            rozwiąż();
            return x1;
        }
    }
    public Complex X2 {
        get {
            rozwiąż();
            return x2;
        }
    }
    void rozwiąż() {
        if (!trzebaObliczyćRozwiązania) return;
        Complex d = b * b - 4 * a * c;
        // For d=-3, as with (1,1,1), the square root is i√3, giving x1=(-1-i√3)/2 and
        // x2=(-1+i√3)/2.
        Complex przepierwiastkowane = Complex.Sqrt(d);
        x1 = (-b - przepierwiastkowane) / (2 * a);
        x2 = (-b + przepierwiastkowane) / (2 * a);
        trzebaObliczyćRozwiązania = false;
    }

    public override string ToString() => $"Wyniki: x1={X1}, x2={X2}";
}
