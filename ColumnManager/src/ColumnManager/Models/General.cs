/*
 * Holds free-text project, engineer, description and notes fields, all null until set.
 */
namespace ColumnManager.Models
{
    public class General
    {
        public string Project { get; set; }

        public string Engineer { get; set; }

        public string Description { get; set; }

        public string Notes { get; set; }
    }
}
