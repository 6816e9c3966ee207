using Sh.Battle;
using Sh.ServerInteraction;
using Sh.UnityUI.Screens;

namespace Sh
{
	/// <summary>
	/// Shows the loss recovery offer of a lost battle on the battle end screen and passes the choice to the controller.
	/// </summary>
	public class BattleEndLossRecoveryPresenter
	{
		private readonly LossRecoveryController _controller;
		private readonly BattleData _battleData;
		private readonly BattleResult _result;

		public BattleEndLossRecoveryPresenter(LossRecoveryController controller, BattleData battleData, BattleResult result)
		{
			_controller = controller;
			_battleData = battleData;
			_result = result;
		}

		public void Show(BattleEndLossRecoveryContent content)
		{
			content.Init(() => _controller.Perform(_battleData, _result), _controller.Cancel);
		}
	}
}
