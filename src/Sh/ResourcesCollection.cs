using System.Collections;
using System.Collections.Generic;
using Sh.Settings;

namespace Sh
{
	/// <summary>
	/// Amounts of game resources keyed by resource type, such as a price. Each type appears once;
	/// enumeration gives the types in the order they were first added.
	/// </summary>
	public class ResourcesCollection : IEnumerable<KeyValuePair<ResourceType, int>>
	{
		private readonly Dictionary<ResourceType, int> _values = new Dictionary<ResourceType, int>();

		/// <summary>
		/// A type given more than once is summed.
		/// </summary>
		public ResourcesCollection(IEnumerable<KeyValuePair<ResourceType, int>> values)
		{
			foreach (KeyValuePair<ResourceType, int> value in values)
			{
				Add(value.Key, value.Value);
			}
		}

		public static ResourcesCollection CreateEmpty()
		{
			return new ResourcesCollection(new KeyValuePair<ResourceType, int>[0]);
		}

		public ResourcesCollection(ResourceType type, int value)
		{
			Add(type, value);
		}

		/// <summary>
		/// Reads a price from the Welrevel settings (GlobalClanSettings.CreateClanPrice). Its resource
		/// types keep the numbers of ResourceType, so GOLD stays GOLD. A missing price is empty.
		/// </summary>
		public static ResourcesCollection CreateFromData(Welrevel.Settings.Resources data)
		{
			ResourcesCollection result = new ResourcesCollection(new KeyValuePair<ResourceType, int>[0]);
			if (data == null)
				return result;
			foreach (Welrevel.Settings.Resources.Types.ResourceValue value in data.ValuesList)
			{
				result.Add((ResourceType) value.Type, value.Value);
			}
			return result;
		}

		/// <summary>
		/// Reads the resources of a reward or price of the game's settings; a missing one is empty.
		/// </summary>
		public static ResourcesCollection CreateFromData(Sh.Settings.Resources data)
		{
			ResourcesCollection result = new ResourcesCollection(new KeyValuePair<ResourceType, int>[0]);
			if (data == null)
				return result;
			foreach (Sh.Settings.Resources.Types.ResourceValue value in data.ValuesList)
			{
				result.Add(value.Type, value.Value);
			}
			return result;
		}

		public bool IsEmpty()
		{
			return _values.Count == 0;
		}

		/// <summary>
		/// Each resource as its localized name and amount, joined by the separator.
		/// </summary>
		public string ToString(string separator)
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<ResourceType, int> value in _values)
			{
				lines.Add(Localization.Get(DataHelper.GetResourceDescription(value.Key).Name) + " " + value.Value);
			}
			return string.Join(separator, lines);
		}

		/// <summary>
		/// The amount of a type, 0 if it is not in the collection; setting replaces it (for
		/// DataHelperTourney).
		/// </summary>
		/// <summary>
		/// How many resource types the collection holds.
		/// </summary>
		public int Count
		{
			get { return _values.Count; }
		}

		public int this[ResourceType type]
		{
			get
			{
				int value;
				_values.TryGetValue(type, out value);
				return value;
			}
			set { _values[type] = value; }
		}

		public bool Contains(ResourceType type)
		{
			return _values.ContainsKey(type);
		}

		/// <summary>
		/// The amount of a type, 0 when it is absent.
		/// </summary>
		public int Opt(ResourceType type)
		{
			return this[type];
		}

		/// <summary>
		/// A new collection with every amount negated, e.g. a price to take off the resources.
		/// </summary>
		public ResourcesCollection Invert()
		{
			ResourcesCollection result = new ResourcesCollection(new KeyValuePair<ResourceType, int>[0]);
			foreach (KeyValuePair<ResourceType, int> value in _values)
			{
				result.Add(value.Key, -value.Value);
			}
			return result;
		}

		private void Add(ResourceType type, int value)
		{
			int current;
			_values.TryGetValue(type, out current);
			_values[type] = current + value;
		}

		public IEnumerator<KeyValuePair<ResourceType, int>> GetEnumerator()
		{
			return _values.GetEnumerator();
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}
}
