namespace Sh.ServerInteraction
{
    /// <summary>
    /// The attack log's server messages: the new defences, kept for NewDefencesDialog.
    /// </summary>
    public static class AttackLogCommand
    {
        public static readonly NewDefends NewDefends = new NewDefends();

        public static void ProcessNewDefends(BaseResponse response)
        {
            NewDefendsResponse defends = response.GetExtension(NewDefendsResponse.Cmd);
            if (defends != null)
            {
                NewDefends.Set(defends);
            }
        }
    }
}
