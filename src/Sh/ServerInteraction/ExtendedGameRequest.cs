/*
 * Pairs a request type with a typed payload and the extension that places that payload inside a
 * BaseRequest.
 */
using Google.ProtocolBuffers;

namespace Sh.ServerInteraction
{
	/// <summary>
	/// A request whose data travels as an extension of BaseRequest.
	/// </summary>
	public class ExtendedGameRequest<ExtensionType> : GameRequest where ExtensionType : IMessageLite
	{
		private readonly GeneratedExtensionLite<BaseRequest, ExtensionType> _extension;

		private readonly ExtensionType _data;

		public ExtendedGameRequest(BaseRequest.Types.Type type, GeneratedExtensionLite<BaseRequest, ExtensionType> extension, ExtensionType data) : base(type)
		{
			this._extension = extension;
			this._data = data;
		}

		public ExtendedGameRequest(BaseRequest.Types.Type type, int operationTime, GeneratedExtensionLite<BaseRequest, ExtensionType> extension, ExtensionType data) : base(type, operationTime)
		{
			this._extension = extension;
			this._data = data;
		}

		public ExtensionType Data
		{
			get
			{
				return this._data;
			}
		}

		protected override void AddData(BaseRequest message)
		{
			// The stored extension decides which field of the outgoing BaseRequest carries the
			// payload.
			message.SetExtension(this._extension, this._data);
		}
	}
}
