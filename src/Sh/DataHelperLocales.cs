/*
 * Holds the locale list from SetData and resolves locale ids against it; an unknown id is logged
 * and falls back to the first locale.
 */
using System.Collections.Generic;
using System.Linq;
using Sh.Settings;
using Sh.Utils.Log;

namespace Sh
{
	public class DataHelperLocales
	{
		private IList<Locale> _localesList;

		public DataHelperLocales()
		{
		}

		public void SetData( IList<Locale> allSettingsLocalesList )
		{
			_localesList = allSettingsLocalesList;
		}

		public bool HasLocale( int localeId )
		{
			// Unlike the other lookups, this one tolerates a list that was never set.
			if ( _localesList == null || _localesList.Count == 0 ) {
				return false;
			}
			return _localesList.Any( locale => locale.Id == localeId );
		}

		public Locale GetLocale( int localeId )
		{
			Locale locale = _localesList.FirstOrDefault( l => l.Id == localeId );
			if ( locale == null ) {
				Logger.Error( "GetLocale no locale with id " + localeId );
				return GetDefault();
			}
			return locale;
		}

		public Locale GetDefault()
		{
			// An empty list yields Locale.DefaultInstance instead of failing on index 0.
			return _localesList.Count > 0 ? _localesList[0] : Locale.DefaultInstance;
		}

		public IList<Locale> GetAll()
		{
			return _localesList;
		}
	}
}
