// Stand-in for UnityScript's built-in functions (UnityScript.Lang), which no registry serves: only the member that Deal calls.
namespace UnityScript.Lang
{
	public static class UnityBuiltins
	{
		public static float parseFloat(int value)
		{
			return (float)value;
		}
	}
}
