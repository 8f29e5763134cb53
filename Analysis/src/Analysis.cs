/*
 * Computes closed-form beam results for one member that runs from a top end (x = 0) to a base end
 * (x = a + b). It handles a point load, a linearly varying distributed load or a couple, each
 * under fixed-fixed, pinned-fixed, pinned-pinned and cantilever supports. Each analysis method
 * writes the end reactions, end moments and slopes to shared properties, then the shear V, moment
 * M and deflection Deflect at position x. M and Deflect are built from the top end, with Max(0, x
 * - a) terms that switch the load on only past it. Callers construct with E and I, call one
 * method, then read the properties; the next call overwrites them. Bisection, StripLoad and
 * SumayResta stand apart from the beam methods and from each other.
 */
using System;
using System.Linq;

namespace Analysis
{
    public class Analysis
    {
        private double E;
        private double I;
        private double deflectTop;

        public Analysis()
        {

        }

        public Analysis(double E, double I)
        {
            this.E = Math.Max(1, E); // Avoid multiplication with Zero value
            this.I = I;
        }

        /// <summary>
        /// Results of the last analysis call, all measured from the top end; fixed-end hogging
        /// moments come out negative. x and y are written only by SumayResta.
        /// </summary>
        public double Rbase { get; set; }
        public double Rtop { get; set; }
        public double Mtop { get; set; }
        public double Mbase { get; set; }
        public double sigmaH { get; set; }
        public double sigmaV { get; set; }
        public double SlopeTop { get; set; }
        public double SlopeBot { get; set; }
        public double V { get; set; }
        public double M { get; set; }
        public double Deflect { get; set; }
        public double x { get; set; }
        public double y { get; set; }

        /// <summary>
        /// Point load P at distance a below the top, with b from the load to the base. Example: P =
        /// 10, a = 1, b = 1 gives L = 2, Rtop = Rbase = 5 and Mtop = Mbase = -2.5, so at x = 1, M =
        /// -2.5 + 5 - 0 = 2.5, which is PL/8.
        /// </summary>
        public void FixedFixed(double x, double P, double a, double b)
        {
            double L = Math.Max(0.0001, a + b); // Avoid division by Zero
            Rtop = P * Math.Pow(b, 2) * (L + 2 * a) / Math.Pow(L, 3);
            Rbase = P * Math.Pow(a, 2) * (3 * L - 2 * a) / Math.Pow(L, 3);
            Mtop = -P * a * Math.Pow(b, 2) / Math.Pow(L, 2);
            Mbase = -P * Math.Pow(a, 2) * b / Math.Pow(L, 2);
            SlopeTop = 0;
            SlopeBot = 0;
            deflectTop = 0;
            // Shear steps down by P at the load, and x == a already counts as below it. When b ==
            // 0 the load sits on the base, so the whole span carries Rtop.
            if ((x - a < 0) || b == 0)
            {
                V = Rtop;
            }
            else
            {
                V = Rtop - P;
            }
            M = Mtop + Rtop * x - P * Math.Max(0, x - a);
            // Superposition from the top end: initial slope, top moment, top reaction and, only past the load
            // point, the load term; Max(0, x - a) keeps that term at zero above the load.
            Deflect = SlopeTop * x + Mtop * Math.Pow(x, 2) / (2 * E * I) + Rtop * Math.Pow(x, 3) / (6 * E * I) - P / (6 * E * I) * Math.Pow((Math.Max(0, x - a)), 3);

        }

        /// <summary>
        /// Top pinned, base fixed, so M and Deflect carry no Mtop term; this method leaves Mtop and
        /// SlopeBot as they were. Example: P = 10, a = 1, b = 1 gives Rtop = 3.125, Rbase = 6.875,
        /// and Mbase = -3.75, which matches M at x = 2: 6.25 - 10.
        /// </summary>
        public void PinnedFixed(double x, double P, double a, double b)
        {
            double L = Math.Max(0.0001, a + b); // Avoid division by Zero
            Rtop = P * Math.Pow(b, 2) / (2 * Math.Pow(L, 3)) * (a + 2 * L);
            Rbase = P * a / (2 * Math.Pow(L, 3)) * (3 * Math.Pow(L, 2) - Math.Pow(a, 2));
            Mbase = -P * a * b / (2 * Math.Pow(L, 2)) * (a + L);
            SlopeTop = -P * a / (4 * E * I * L) * Math.Pow((L - a), 2);
            deflectTop = 0;
            if ((x - a < 0) || b == 0)
            {
                V = Rtop;
            }
            else
            {
                V = Rtop - P;
            }
            M = Rtop * x - P * Math.Max(0, x - a);
            Deflect = SlopeTop * x + Rtop * Math.Pow(x, 3) / (6 * E * I) - P / (6 * E * I) * Math.Pow((Math.Max(0, x - a)), 3);
        }

        /// <summary>
        /// Reactions follow the lever rule: P = 10, a = 1, b = 3 gives Rtop = 7.5 and Rbase = 2.5.
        /// Deflect starts from SlopeTop because both ends are pinned.
        /// </summary>
        public void PinnedPinned(double x, double P, double a, double b)
        {
            double L = Math.Max(0.0001, a + b); // Avoid division by Zero
            Rtop = P * b / L;
            Rbase = P * a / L;
            Mbase = 0;
            SlopeTop = -P * a / (6 * E * I * L) * (2 * L - a) * (L - a);
            SlopeBot = P * a / (6 * E * I * L) * (L + a) * (L - a);
            deflectTop = 0;
            if ((x - a < 0) || b == 0)
            {
                V = Rtop;
            }
            else
            {
                V = Rtop - P;
            }
            M = Rtop * x - P * Math.Max(0, x - a);
            Deflect = SlopeTop * x + Rtop * Math.Pow(x, 3) / (6 * E * I) - P / (6 * E * I) * Math.Pow((Math.Max(0, x - a)), 3);
        }

        /// <summary>
        /// Free top, fixed base: Rtop is zero, so M is 0 above the load and -P(x - a) below it,
        /// reaching Mbase = -P*b at the base.
        /// </summary>
        public void Cantilever(double x, double P, double a, double b)
        {
            double L = Math.Max(0.0001, a + b); // Avoid division by Zero
            Rtop = 0;
            Rbase = P;
            Mbase = -P * b;
            SlopeTop = P / (2 * E * I) * Math.Pow(L - a, 2);
            deflectTop = -P / (6 * E * I) * (2 * Math.Pow(L, 3) - 3 * Math.Pow(L, 2) * a + Math.Pow(a, 3));
            if ((x - a < 0) || b == 0)
            {
                V = Rtop;
            }
            else
            {
                V = Rtop - P;
            }
            M = Rtop * x - P * Math.Max(0, x - a);
            // As in the distributed and couple cases, Deflect is measured from the free top end
            // (deflectTop left out): the beam calculation takes its largest value, at the base, as
            // the tip deflection.
            Deflect = SlopeTop * x + Rtop * Math.Pow(x, 3) / (6 * E * I) - P / (6 * E * I) * Math.Pow((Math.Max(0, x - a)), 3);
        }

        /// <summary>
        /// Trapezoidal load from x = a down to the base, with intensity w1 at a and w2 at the base.
        /// L takes the unclamped b; the clamp on b keeps the (w2 - w1)/b terms finite when the load
        /// has no length.
        /// </summary>
        public void FixedFixed(double x, double w1, double w2, double a, double b)
        {
            double L = Math.Max(0.0001, a + b); // Avoid division by Zero
            b = Math.Max(0.0001, b);
            Rtop = +w1 / (2 * Math.Pow(L, 3)) * Math.Pow(b, 3) * (L + a) + (w2 - w1) / (20 * Math.Pow(L, 3)) * Math.Pow(b, 3) * (3 * L + 2 * a);
            // Vertical equilibrium: the trapezoid area (w1 + w2)/2 * b is the total load.
            Rbase = (w1 + w2) / 2 * b - Rtop;
            Mtop = -w1 / (12 * Math.Pow(L, 2)) * Math.Pow(b, 3) * (L + 3 * a) - (w2 - w1) / (60 * Math.Pow(L, 2)) * Math.Pow(b, 3) * (2 * L + 3 * a);
            // Moment equilibrium about the base: the uniform part acts with w1*b²/2, and the
            // triangular part, (w2 - w1)*b/2 at lever arm b/3, gives (w2 - w1)*b²/6.
            Mbase = Rtop * L + Mtop - w1 * Math.Pow(b, 2) / 2 - (w2 - w1) / 6 * Math.Pow(b, 2);
            SlopeTop = 0;
            deflectTop = 0;

            // The intensity at x is w1 + (w2 - w1)(x - a)/b; integrating it from a to x gives the
            // two subtracted terms, which are zero above a.
            V = Rtop - w1 * Math.Max(0, x - a) - (w2 - w1) / (2 * b) * Math.Pow(Math.Max(0, x - a), 2);
            M = Mtop + Rtop * x - w1 / 2 * Math.Pow(Math.Max(0, x - a), 2) - (w2 - w1) / (6 * b) * Math.Pow(Math.Max(0, x - a), 3);
            Deflect = SlopeTop * x + Mtop * Math.Pow(x, 2) / (2 * E * I) + Rtop * Math.Pow(x, 3) / (6 * E * I) - w1 / (24 * E * I) * Math.Pow(Math.Max(0, x - a), 4) - (w2 - w1) / (120 * E * I * b) * Math.Pow(Math.Max(0, x - a), 5);
        }

        public void PinnedFixed(double x, double w1, double w2, double a, double b)
        {
            double L = Math.Max(0.0001, a + b); // Avoid division by Zero
            b = Math.Max(0.0001, b);
            Rtop = +w1 / (8 * Math.Pow(L, 3)) * Math.Pow(b, 3) * (3 * L + a) + (w2 - w1) / (40 * Math.Pow(L, 3)) * Math.Pow(b, 3) * (4 * L + a);
            Rbase = (w1 + w2) / 2 * b - Rtop;
            Mbase = Rtop * L - w1 * Math.Pow(b, 2) / 2 - (w2 - w1) / 6 * Math.Pow(b, 2);
            SlopeTop = -w1 / (48 * E * I * L) * Math.Pow(b, 3) * (L + 3 * a) - (w2 - w1) / (240 * E * I * L) * Math.Pow(b, 3) * (2 * L + 3 * a);
            deflectTop = 0;

            V = Rtop - w1 * Math.Max(0, x - a) - (w2 - w1) / (2 * b) * Math.Pow(Math.Max(0, x - a), 2);
            M = Rtop * x - w1 / 2 * Math.Pow(Math.Max(0, x - a), 2) - (w2 - w1) / (6 * b) * Math.Pow(Math.Max(0, x - a), 3);
            Deflect = SlopeTop * x + Rtop * Math.Pow(x, 3) / (6 * E * I) - w1 / (24 * E * I) * Math.Pow(Math.Max(0, x - a), 4) - (w2 - w1) / (120 * E * I * b) * Math.Pow(Math.Max(0, x - a), 5);
        }

        /// <summary>
        /// Example with uniform load w1 = w2 = 2, a = 0, b = 4: Rtop = 4 and Rbase = 8 - 4 = 4, and
        /// at x = 2, M = 8 - 4 = 4, which is wL²/8.
        /// </summary>
        public void PinnedPinned(double x, double w1, double w2, double a, double b)
        {
            double L = Math.Max(0.0001, a + b); // Avoid division by Zero
            b = Math.Max(0.0001, b);
            Rtop = w1 / (2 * L) * Math.Pow(b, 2) + (w2 - w1) / (6 * L) * Math.Pow(b, 2);
            Rbase = (w1 + w2) / 2 * b - Rtop;
            Mbase = 0;
            SlopeTop = -w1 / (24 * E * I * L) * Math.Pow(b, 2) * (Math.Pow(L, 2) + 2 * a * L - Math.Pow(a, 2)) - (w2 - w1) / (360 * E * I * L) * Math.Pow(b, 2) * (7 * Math.Pow(L, 2) + 6 * a * L - 3 * Math.Pow(a, 2));
            SlopeBot = w1 / (24 * E * I * L) * Math.Pow(Math.Pow(L, 2) - Math.Pow(a, 2), 2) + (w2 - w1) / (360 * E * I * L) * Math.Pow(b, 2) * (8 * Math.Pow(L, 2) + 9 * a * L + 3 * Math.Pow(a, 2));
            deflectTop = 0;

            V = Rtop - w1 * Math.Max(0, x - a) - (w2 - w1) / (2 * b) * Math.Pow(Math.Max(0, x - a), 2);
            M = Rtop * x - w1 / 2 * Math.Pow(Math.Max(0, x - a), 2) - (w2 - w1) / (6 * b) * Math.Pow(Math.Max(0, x - a), 3);
            Deflect = SlopeTop * x + Rtop * Math.Pow(x, 3) / (6 * E * I) - w1 / (24 * E * I) * Math.Pow(Math.Max(0, x - a), 4) - (w2 - w1) / (120 * E * I * b) * Math.Pow(Math.Max(0, x - a), 5);
        }

        /// <summary>
        /// The fixed base takes the whole load: Rbase is the trapezoid area and Mbase is minus its
        /// moment about the base.
        /// </summary>
        public void Cantilever(double x, double w1, double w2, double a, double b)
        {
            double L = Math.Max(0.0001, a + b); // Avoid division by Zero
            b = Math.Max(0.0001, b);
            Rtop = 0;
            Rbase = (w1 + w2) / 2 * b - Rtop;
            Mbase = Rtop * L - w1 * Math.Pow(b, 2) / 2 - (w2 - w1) / 6 * Math.Pow(b, 2);
            SlopeTop = w1 / (6 * E * I) * Math.Pow(b, 3) + (w2 - w1) / (24 * E * I) * Math.Pow(b, 3);
            deflectTop = -w1 / (24 * E * I) * Math.Pow(b, 3) * (3 * L + a) - (w2 - w1) / (120 * E * I) * Math.Pow(b, 3) * (4 * L + a);

            V = Rtop - w1 * Math.Max(0, x - a) - (w2 - w1) / (2 * b) * Math.Pow(Math.Max(0, x - a), 2);
            M = Rtop * x - w1 / 2 * Math.Pow(Math.Max(0, x - a), 2) - (w2 - w1) / (6 * b) * Math.Pow(Math.Max(0, x - a), 3);
            Deflect = SlopeTop * x + Rtop * Math.Pow(x, 3) / (6 * E * I) - w1 / (24 * E * I) * Math.Pow(Math.Max(0, x - a), 4) - (w2 - w1) / (120 * E * I * b) * Math.Pow(Math.Max(0, x - a), 5);
        }

        /// <summary>
        /// Couple Mo applied at x = a; shear is constant at Rtop along the span. Example: Mo = 6, a
        /// = 1, b = 1 gives Rtop = -4.5, Mtop = 1.5 and Mbase = -1.5, and at x = 2, M = 1.5 - 9 + 6
        /// = -1.5 agrees with Mbase.
        /// </summary>
        public void FixedFixedM(double x, double Mo, double a, double b)
        {
            double L = Math.Max(0.0001, a + b); // Avoid division by Zero
            Rtop = -6 * Mo * a * b / Math.Pow(L, 3); // Nt
            Rbase = -Rtop;
            Mtop = -Mo / Math.Pow(L, 2) * (Math.Pow(L, 2) - 4 * a * L + 3 * Math.Pow(a, 2)); // Nt-m
            Mbase = Mo / Math.Pow(L, 2) * (3 * Math.Pow(a, 2) - 2 * a * L);
            SlopeTop = 0; // rad
            deflectTop = 0;
            V = Rtop; // Nt
            // M jumps by Mo at the couple. The two equality branches catch a couple lying exactly
            // on an end, a == 0 or b == 0, where the end value is set directly.
            if (x < a)
            {
                M = Mtop + Rtop * x;
            }
            else if (x == a && x == 0)
            {
                M = Mtop;
            }
            else if (x == a && x == L)
            {
                M = Mbase;
            }
            else
            {
                // Math.Pow(x - a, 0) is 1 for every value, zero included, so the full couple is
                // added at and below a.
                M = Mtop + Rtop * x + Mo * Math.Pow(x - a, 0);
            }

            // The couple adds Mo/(2EI)(x - a)² to the deflection, and only past the point where it
            // acts.
            Deflect = SlopeTop * x + Mtop * Math.Pow(x, 2) / (2 * E * I) + Rtop * Math.Pow(x, 3) / (6 * E * I) + Mo / (2 * E * I) * Math.Pow(Math.Max(0, x - a), 2); // m
        }

        /// <summary>
        /// Pinned top, fixed base: Mtop is zero, and Rbase = -Rtop because the couple adds no
        /// vertical force.
        /// </summary>
        public void PinnedFixedM(double x, double Mo, double a, double b)
        {
            double L = Math.Max(0.0001, a + b); // Avoid division by Zero
            Rtop = -3 * Mo / (2 * Math.Pow(L, 3)) * (Math.Pow(L, 2) - Math.Pow(a, 2)); // Nt
            Rbase = -Rtop;
            Mtop = 0;
            Mbase = Mo / (2 * Math.Pow(L, 2)) * (3 * Math.Pow(a, 2) - Math.Pow(L, 2));
            SlopeTop = Mo / (4 * E * I * L) * b * (3 * a - L);
            deflectTop = 0;

            V = Rtop; // Nt
            if (x < a)
            {
                M = Mtop + Rtop * x;
            }
            else if (x == a && x == 0)
            {
                M = Mtop + Rtop * x + Mo;
            }
            else if (x == a && x == L)
            {
                M = 0;
            }
            else
            {
                M = Mtop + Rtop * x + Mo * Math.Pow(x - a, 0);
            }
             

            Deflect = SlopeTop * x + Rtop * Math.Pow(x, 3) / (6 * E * I) + Mo / (2 * E * I) * Math.Pow(Math.Max(0, x - a), 2); // m
        }

        public void PinnedPinnedM(double x, double Mo, double a, double b)
        {
            double L = Math.Max(0.0001, a + b); // Avoid division by Zero
            
            // With a + b exactly zero, L would be 0.0001 and -Mo/L huge, so Rtop is set to zero
            // instead.
            if ((a + b) == 0)
            {
                Rtop = 0;
            }
            else
            {
                // The end reactions form a couple equal and opposite to Mo: Mo = 6 over L = 2
                // gives Rtop = -3.
                Rtop = -Mo / L; // Nt
            }
            Rbase = -Rtop;
            Mtop = 0;
            Mbase = 0;
            SlopeTop = -Mo / (6 * E * I * L) * (2 * Math.Pow(L, 2) - 6 * a * L + 3 * Math.Pow(a, 2)); // rad
            SlopeBot = Mo / (6 * E * I * L) * (Math.Pow(L, 2) - 3 * Math.Pow(a, 2));
            deflectTop = 0;
            V = Rtop; // Nt
            if (x < a)
            {
                M = Mtop + Rtop * x;
            }
            else if (x == a && x == 0)
            {
                M = Mtop + Rtop * x + Mo;
            }
            else if (x == a && x == L)
            {
                M = Mtop + Rtop * x;
            }
            else
            {
                M = Mtop + Rtop * x + Mo * Math.Pow(x - a, 0);
            }
            Deflect = SlopeTop * x + Rtop * Math.Pow(x, 3) / (6 * E * I) + Mo / (2 * E * I) * Math.Pow((Math.Max(0, x - a)), 2); // m
        }

        /// <summary>
        /// Free top, fixed base: no vertical reactions arise, and the base resists the couple with
        /// Mbase = Mo.
        /// </summary>
        public void CantileverM(double x, double Mo, double a, double b)
        {
            double L = Math.Max(0.0001, a + b); // Avoid division by Zero
            Rtop = 0; // Nt
            Rbase = 0;
            Mtop = 0;
            Mbase = Mo;
            SlopeTop = -Mo / (E * I) * b; // rad
            deflectTop = Mo / (2 * E * I) * (Math.Pow(L, 2) - Math.Pow(a, 2));
            V = Rtop;
            if (x < a)
            {
                M = Mtop + Rtop * x;
            }
            else if (x == a && x == 0)
            {
                M = Mtop + Rtop * x + Mo;
            }
            else if (x == a && x == L)
            {
                M = 0;
            }
            else
            {
                M = Mtop + Rtop * x + Mo * Math.Pow(x - a, 0);
            }
            Deflect = SlopeTop * x + Rtop * Math.Pow(x, 3) / (6 * E * I) + Mo / (2 * E * I) * Math.Pow(Math.Max(0, x - a), 2); // m

        }

        /// <summary>
        /// Bisection on the cubic x³ + b x² + c x + d over [x1, x2]. It runs 20 halvings, shrinking
        /// the bracket by 2^20, and returns the left bound, not the midpoint. The local x hides the
        /// x property, which stays untouched. Example: b = c = 0, d = -8 on [0, 4]: the first
        /// midpoint 2 gives f = 0, so x2 = 2, and x1 then climbs to within about 4e-6 of 2.
        /// </summary>
        public double Bisection(double b, double c, double d, double x1, double x2)
        {
            double x;
            double f1;
            double f;
            for (int i = 1; i <= 20; ++i)
            {
                x = x1;
                f1 = Math.Pow(x, 3) + b * Math.Pow(x, 2) + c * x + d;
                x = (x1 + x2) / 2;
                f = Math.Pow(x, 3) + b * Math.Pow(x, 2) + c * x + d;
                // Same sign at the left end and the midpoint puts the sign change in the right
                // half. With no sign change in the bracket, x1 walks up to x2.
                if (f1 * f > 0.0)
                {
                    x1 = (x1 + x2) / 2;
                }
                else
                {
                    x2 = (x1 + x2) / 2;
                }
            }

            return x1;
        }

        /// <summary>
        /// Stress at depth H from a strip of uniform pressure that starts distance away
        /// horizontally and spans width. a and b are the angles to the near and far edges measured
        /// from the vertical, beta is the angle the strip subtends and alpha is its mean direction.
        /// Example: pressure 10, distance 0, width 2, H 2 gives beta = π/4 and alpha = π/8, so
        /// sigmaV ≈ 4.09 and sigmaH ≈ 1.82.
        /// </summary>
        public double StripLoad(double pressure, double distance, double width, double H)
        {
            double a = Math.Atan2(distance, Math.Max(0.0001, H));
            double b = Math.Atan2(distance + width, H);
            double alpha = (a + b) / 2;
            double beta = (b - a);
            sigmaV = (beta + Math.Sin(beta) * Math.Cos(2 * alpha)) * pressure / Math.PI;
            // sigmaH uses twice the factor of sigmaV; both are stored, and sigmaH is also
            // returned.
            sigmaH = (beta - Math.Sin(beta) * Math.Cos(2 * alpha)) * 2 * pressure / Math.PI;
            return sigmaH;
        }

        /// <summary>
        /// Solves a1 x + b1 y + c1 = 0 and a2 x + b2 y + c2 = 0, writing the results to the x and y
        /// properties. Any zero coefficient lets one unknown be read straight from a single
        /// equation. Example: x + y - 3 = 0 and x - y - 1 = 0 take the general branch with m = -1,
        /// giving y = 1 and x = 2.
        /// </summary>
        public void SumayResta(double a1, double b1, double c1, double a2, double b2, double c2)
        {
            if (a1 == 0)
            {
                y = -c1 / b1;
                x = (-c2 - b2 * y) / a2;
            }
            else if (a2 == 0)
            {
                y = -c2 / b2;
                x = (-c1 - b1 * y) / a1;
            }
            else if (b1 == 0)
            {
                x = -c1 / a1;
                y = (-c2 - a2 * x) / b2;
            }
            else if (b2 == 0)
            {
                x = -c2 / a2;
                y = (-c1 - a1 * x) / b1;
            }
            else
            {
                double m = -a1 / a2; //usar pivote a2
                // Adding m times the second equation to the first cancels x. For parallel lines b1
                // + b2*m is zero, and the double division gives infinity or NaN without throwing.
                y = -(c1 + c2 * m) / (b1 + b2 * m);
                x = (-c1 - b1 * y) / a1;
            }
        }

    }
}
