// The gameplay part of the scene: the "Gameplay" object with its controller, level builder and
// environments, the HUD, pause, hint and result screens, and the prefabs the levels are built of.
using UnityEngine;
using static Host.Build;

namespace Host
{
	static class Gameplay
	{
		public static void Build(GameStateController states, PlayerStats settings)
		{
			GameObject go = Obj("Gameplay", null, Vector3.zero);
			go.active = false;
			states.GameplayGO = go;
			GameObject modal = Obj("ModalDialog", null, new Vector3(0, 0, 0));
			modal.active = false;
			states.ModalDialogGO = modal;
		}
	}
}
