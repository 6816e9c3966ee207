using System;
using System.Collections.Generic;

namespace Google.ProtocolBuffers
{
	/// <summary>
	/// The extensions that parsing reads into typed values; an extension that is not registered
	/// is skipped.
	/// </summary>
	public sealed class ExtensionRegistry
	{
		private readonly Dictionary<KeyValuePair<Type, int>, IGeneratedExtensionLite> extensions =
			new Dictionary<KeyValuePair<Type, int>, IGeneratedExtensionLite>();

		private ExtensionRegistry()
		{
		}

		/// <summary>
		/// A new, empty registry.
		/// </summary>
		public static ExtensionRegistry CreateInstance()
		{
			return new ExtensionRegistry();
		}

		/// <summary>
		/// Registers the extension under its containing type and number, replacing an earlier one.
		/// </summary>
		public void Add<TContaining, TExtension>(GeneratedExtensionLite<TContaining, TExtension> extension)
		{
			if (extension == null)
			{
				// Its Ext field is read before the static constructor that sets it has run.
				throw new ArgumentNullException("extension");
			}
			IGeneratedExtensionLite lite = extension;
			extensions[new KeyValuePair<Type, int>(typeof(TContaining), lite.Number)] = lite;
		}

		internal IGeneratedExtensionLite Find(Type containingType, int number)
		{
			IGeneratedExtensionLite extension;
			extensions.TryGetValue(new KeyValuePair<Type, int>(containingType, number), out extension);
			return extension;
		}
	}
}
