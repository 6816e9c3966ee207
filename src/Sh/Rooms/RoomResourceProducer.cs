using System;
using Sh.Settings;

namespace Sh.Rooms
{
    /// <summary>
    /// What a production room makes: its article's resource at its hourly rate, stored from the production start up to the capacity.
    /// </summary>
    public class RoomResourceProducer
    {
        private readonly int _productionStartTime;

        public RoomResourceProducer(Room room, int productionStartTime)
        {
            Article = room.GetExtension<ProductionArticle>(ProductionArticle.Ext);
            _productionStartTime = productionStartTime;
        }

        public ProductionArticle Article { get; private set; }

        public ResourceType GetProducibleResource()
        {
            return Article.ProducibleResource;
        }

        public int GetCurrentProductionInHour()
        {
            return Article.ProductionPerHour;
        }

        /// <summary>
        /// The stock of the resource made so far, never above the capacity; 0 for any other resource.
        /// </summary>
        public int GetCurrentValueByType(ResourceType type)
        {
            if (type != GetProducibleResource())
            {
                return 0;
            }

            long produced = (long)Article.ProductionPerHour * Math.Max(0, GameTime.ServerTime - _productionStartTime) / 3600;
            return (int)Math.Min(produced, Article.Capacity);
        }
    }
}
