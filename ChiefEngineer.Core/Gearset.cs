/*
 * Keeps gear ratios in the order given. Ratios returns a new array on each read, so callers cannot
 * add to or remove from the stored list.
 */
using System.Collections.Generic;
using System.Linq;

namespace ChiefEngineer.Core
{
    public class Gearset
    {
        private List<GearRatio> _ratios = new List<GearRatio>();

        public IEnumerable<GearRatio> Ratios
        {
            get { return _ratios.ToArray(); }
        }

        public Gearset(IEnumerable<GearRatio> ratios)
        {
            _ratios.AddRange(ratios);
        }
    }
}
