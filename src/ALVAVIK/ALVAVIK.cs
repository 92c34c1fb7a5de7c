/*
 * Solves a·x²+b·x+c=0 over the reals and caches the two roots; the coefficient setters only mark
 * the cache stale, and reading X1 or X2 recomputes the roots on demand through rozwiąż.
 */
namespace ALVAVIK;

public class RównanieKwadratowe {
    double a;
    double b;
    double c;
    double? x1;
    double? x2;

    /// <summary>
    /// Starts true so the constructor's call to rozwiąż fills x1 and x2; any coefficient change
    /// sets it again.
    /// </summary>
    bool trzebaObliczyćRozwiązania = true;
    public RównanieKwadratowe(double a, double b, double c) {
        this.a = a;
        this.b = b;
        this.c = c;
        rozwiąż();
    }
    public double A {
        get => a;
        set {
            a = value;
            trzebaObliczyćRozwiązania = true;
        }
    }
    public double B {
        get => b;
        set {
            b = value;
            trzebaObliczyćRozwiązania = true;
        }
    }
    public double C {
        get => c;
        set {
            c = value;
            trzebaObliczyćRozwiązania = true;
        }
    }
    public double? X1 {
        get {
            rozwiąż();
            return x1;
        }
    }
    public double? X2 {
        get {
            rozwiąż();
            return x2;
        }
    }
    void rozwiąż() {
        if (!trzebaObliczyćRozwiązania) return;
        double d = b * b - 4 * a * c;
        // A negative discriminant leaves both roots null, which ToString reports as no solutions;
        // for example (1,1,1) gives d=1-4=-3.
        if (d >= 0) {
            double przepierwiastkowane = Math.Sqrt(d);
            x1 = (-b - przepierwiastkowane) / (2 * a);
            x2 = (-b + przepierwiastkowane) / (2 * a);
        } else {
            x1 = null;
            x2 = null;
        }
        trzebaObliczyćRozwiązania = false;
    }

    public override string ToString() {
        if (X1.HasValue) return $"Wyniki: x1={X1}, x2={X2}";
        else return "Równanie nie ma rozwiązań";
    }
}
