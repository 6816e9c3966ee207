using System.Linq;
using Sh.ServerInteraction;
using Sh.Settings;
using Sh.Units.Power;

namespace Sh.UnityUI.Dialogs
{
    /// <summary>
    /// A PvE map point (simple, invasion, season event or festival zone): the trip costs the point's
    /// food price, and the enemies' power is the sum of its mobs' power.
    /// </summary>
    public class PveTravelInfoController : AbstractTravelInfoController
    {
        public PveTravelInfoController(TravelPoint point, int zoneId) : base(point, zoneId)
        {
        }

        public override ResourcesCollection GetTravelPrice()
        {
            return new ResourcesCollection(ResourceType.FOOD, _point.FoodPrice);
        }

        public override int CalculateEnemiesPower()
        {
            return _mobs.Where(mob => mob.HasUnit).Sum(mob => PowerHelper.FromUnitEntry(mob.Unit));
        }
    }
}
