/*
 * Keeps the trophy and pedestal lists passed to SetData by reference and answers id lookups over
 * them. Every lookup needs SetData to have run first.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;
using Sh.Utils.Log;

namespace Sh.Data
{
    public class DataHelperTrophy
    {
        private IList<Trophy> _trophies;
        private IList<Pedestal> _pedestals;

        public DataHelperTrophy()
        {

        }

        public void SetData(IList<Trophy> trophies, IList<Pedestal> pedestals)
        {
            _trophies = trophies;
            _pedestals = pedestals;
        }

        public IList<Pedestal> GetPedestals()
        {
            return _pedestals;
        }

        /// <summary>
        /// First throws InvalidOperationException when no pedestal has the id, whereas
        /// GetTrophyById logs a warning and returns null.
        /// </summary>
        public Pedestal GetPedestalById(int id)
        {
            return _pedestals.First(p => p.Id == id);
        }

        public bool TrophyExists(int id)
        {
            bool result = _trophies.Any(t => t.Id == id);
            return result;
        }

        public Trophy GetTrophyById(int id)
        {
            Trophy result = _trophies.FirstOrDefault(trophy => trophy.Id == id);
            if (result == null)
            {
                Logger.WarningFormat("DataHelperTrophy.GetTrophyById no trophy with id: {0}", id);
                return null;
            }
            return result;
        }

        public IList<Trophy> GetAllTrophies()
        {
            return _trophies;
        }

        /// <summary>
        /// Fixed ids only; the pedestal data is not consulted.
        /// </summary>
        public bool IsShieldPedestal(int pedestalId)
        {
            return pedestalId == 2 
                || pedestalId == 6;
        }
    }
}
