/*
 * Serializable holder with the same names and types as CalculationResult's ratio, value, flag and
 * code fields, but with no initializers, so a new instance has 0 in every int and double and null
 * in every string until assigned.
 */
using System;

namespace Beam
{
    [Serializable]
    class Default
    {
        internal int allow_LDelta_A;
        internal int allow_LDelta_B;
        internal int allow_LDelta_C;
        internal int allow_LDelta_D;

        internal double allow_delta_A;
        internal double allow_delta_B;
        internal double allow_delta_C;
        internal double allow_delta_D;

        internal int allowCantilever_LDelta_A;
        internal int allowCantilever_LDelta_B;
        internal int allowCantilever_LDelta_C;
        internal int allowCantilever_LDelta_D;

        internal double allowCantilever_delta_A;
        internal double allowCantilever_delta_B;
        internal double allowCantilever_delta_C;
        internal double allowCantilever_delta_D;

        internal string interior_LDelta;
        internal string interior_delta;
        internal string cantilever_LDelta;
        internal string cantilever_delta;
        internal string WoodCode;
        internal string combinationsCode;
    }
}
