using Sh.ServerInteraction;

namespace Sh.Tutorial.Assistant
{
    /// <summary>
    /// The client's state of one tutorial assistant. Changes are flagged until they have been
    /// converted for sending to the server.
    /// </summary>
    public class AssistantEntity
    {
        private bool _hasChanges;

        public int Id { get; private set; }

        public AssistantEntity(int id)
        {
            Id = id;
        }

        public void MarkChanged()
        {
            _hasChanges = true;
        }

        public bool HasChanges()
        {
            return _hasChanges;
        }

        public void ClearChangesFlag()
        {
            _hasChanges = false;
        }

        public TutorialAssistantEntry ToProto()
        {
            return new TutorialAssistantEntry(Id);
        }
    }
}
