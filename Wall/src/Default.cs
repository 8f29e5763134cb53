using System;

namespace Wall
{
    /// <summary>
    /// The defaults SaveInitial writes and ReadInitial reads with BinaryFormatter. Serialized data
    /// keys on field names, so renaming a field breaks loading what was saved earlier.
    /// </summary>
    [Serializable]
    class Default
    {
        internal string WoodCode;
        internal string combinationsCode;
    }
}
