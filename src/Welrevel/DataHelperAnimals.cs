/*
 * Holds the animal list passed to SetData and looks animals up by id. A missing id logs an error
 * and falls back to the first animal, or to null when the list is empty.
 */
using System.Collections.Generic;
using System.Linq;



using Welrevel.Settings;
using Welrevel.Utils.Log;

namespace Welrevel
{
    public class DataHelperAnimals
    {
        #region Fields
        private IList<Animal> _animals;
        #endregion Fields


        #region Init
        public void SetData
        (
            IList<Animal> allSettingsAnimalsList
        )
        {
            _animals = allSettingsAnimalsList;
        }

        public Animal GetById(int animalId)
        {
            var target = _animals.FirstOrDefault(animal => animal.Id == animalId);
            if(target == null)
            {
                Logger.Error("DataHelperAnimals.GetById no animal");
                target = _animals.Count > 0 ? _animals[0] : null;
            }
            return target;
        }

        #endregion Init
    }
}
