/*
 * Adds a parameterless constructor to the partial CalculationsService and defines Location, which
 * pairs a load name with a position so collections sort by position.
 */
using Analysis;
using Combinations;
using System;

namespace BeamManager.Services
{
    public partial class CalculationsService
    {
        public CalculationsService()
        {

        }
    }
    class Location : IComparable
    {
        public string Load;
        public double Loc;
        public Location(string load, double loc)
        {
            this.Load = load;
            this.Loc = loc;
        }

        /// <summary>
        /// Orders by Loc alone, so two loads at the same position compare as equal.
        /// </summary>
        public int CompareTo(object obj)
        {
            Location lObj = obj as Location;
            return this.Loc.CompareTo(lObj.Loc);
        }
    }
}
