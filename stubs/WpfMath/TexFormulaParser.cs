// Stand-in for WpfMath's TexFormulaParser (a WPF TeX renderer that no registry serves).
// Parse keeps the formula text; it does not interpret TeX.
namespace WpfMath
{
    public class TexFormulaParser
    {
        public TexFormula Parse(string value, string textStyle)
        {
            return new TexFormula(value);
        }
    }
}
