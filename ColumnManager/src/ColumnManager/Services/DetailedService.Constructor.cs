using System.Windows.Forms;

namespace ColumnManager.Services
{
    public partial class DetailedService
    {
        // Конструктор без зависимостей
        public DetailedService()
        {
        }
    }
}
