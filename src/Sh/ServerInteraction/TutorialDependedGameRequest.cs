/*
 * Builds an extension-based game request and, once the base constructor has run, hands it to the
 * current session's tutorial manager. Main.Instance.Session must therefore exist whenever one of
 * these requests is constructed.
 */
using Google.ProtocolBuffers;

namespace Sh.ServerInteraction
{
	public class TutorialDependedGameRequest<ExtensionType> : ExtendedGameRequest<ExtensionType> where ExtensionType : IMessageLite
	{
		public TutorialDependedGameRequest(BaseRequest.Types.Type type, GeneratedExtensionLite<BaseRequest, ExtensionType> extension, ExtensionType data) : base(type, extension, data)
		{
			this.Prepare();
		}

		public TutorialDependedGameRequest(BaseRequest.Types.Type type, int operationTime, GeneratedExtensionLite<BaseRequest, ExtensionType> extension, ExtensionType data) : base(type, operationTime, extension, data)
		{
			this.Prepare();
		}

		private void Prepare()
		{
			Main.Instance.Session.Tutorial.OnPrepareTutorialDependedGameRequest(this);
		}
	}
}
