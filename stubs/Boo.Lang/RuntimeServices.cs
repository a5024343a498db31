// Stand-in for Boo's runtime (Boo.Lang), which no registry serves: only the member that Deal calls.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		/// <summary>
		/// The + of two operands that are not both numbers: both are joined as text.
		/// </summary>
		public static string op_Addition(object left, object right)
		{
			return string.Concat(left, right);
		}
	}
}
