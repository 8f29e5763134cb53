using System;

namespace Combinations
{
    /// <summary>
    /// The user-defined factor tables that Save writes to a .cmb file and Retrieve reads back
    /// (SaveComb and RetrieveComb). Serialized data keys on field names, so renaming a field breaks
    /// loading what was saved earlier.
    /// </summary>
    [Serializable]
    class Default
    {
        internal double[,] serviceFactors_UserDefined;
        internal double[,] factoredFactors_UserDefined;
    }
}
