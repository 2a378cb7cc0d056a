// Replacement of the on-screen joystick asset's input manager (CnControls): the joystick's axes
// are read from the engine's input, which the host sets.
namespace CnControls
{
	public static class CnInputManager
	{
		public static float GetAxis(string axisName) => UnityEngine.Input.GetAxis(axisName);
	}
}
