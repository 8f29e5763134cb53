/*
 * Gives DetailedService a public parameterless constructor that sets no state.
 */
namespace ShearWallManager.Services
{
    public partial class DetailedService
    {
        public DetailedService()
        {
        }
    }
}
