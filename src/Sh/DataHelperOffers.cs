/*
 * Indexes the offers from SetData by id for lookup and listing. Duplicate ids make ToDictionary
 * throw during SetData.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;
using Sh.Utils.Log;

namespace Sh
{
	public class DataHelperOffers
	{
		private Dictionary<int, Offer> _data;

		public DataHelperOffers()
		{
		}

		public void SetData( IList<Offer> value )
		{
			_data = value.ToDictionary( e => e.Id, e => e );
		}

		public Offer GetById( int id )
		{
			Offer offer;
			// An unknown id is logged and returns null, so callers must check the result.
			if ( !_data.TryGetValue( id, out offer ) )
			{
				Logger.Error("DataHelperOffers.GetById no offer with id " + id);
			}
			return offer;
		}

		public IEnumerable<Offer> GetAll() {
			return _data.Values;
		}
	}
}
