/*
 * Selects which strength GetCf returns a size factor for: bending, compression or tension.
 */
namespace ColumnManager.Models
{
    public enum SizeFactorCf
    {
        Fb = 1,
        Fc = 2,
        Ft = 3
    }
}
