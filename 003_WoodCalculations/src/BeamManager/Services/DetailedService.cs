namespace BeamManager.Services
{
    public partial class DetailedService
    {
        public DetailedService()
        {
        }
    }
}
