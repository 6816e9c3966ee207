namespace Sh.Tutorial
{
    /// <summary>
    /// Points an arrow at a unit of the location (a newborn child, for example). It has no end of
    /// its own: the arrow stays until its step is finished or a reload clears the tutorials.
    /// </summary>
    public class ShowArrowOnUnitTutorialAction : TutorialAction
    {
        public int UnitId { get; private set; }

        public ShowArrowOnUnitTutorialAction(int unitId)
        {
            UnitId = unitId;
        }

        public override void Start()
        {
            var unit = Game.Instance.Location.Units.GetUnitById(UnitId);
            Main.Instance.GuiManager.TutorialGui.GetTutorialView().FocusObject(unit.gameObject.name, Settings.ArrowOrientation.DOWN);
        }

        public override bool IsComplete()
        {
            return false;
        }
    }
}
