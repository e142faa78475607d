// Small working replacement of the Boo runtime's RuntimeServices: only the members the scripts call.
namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static bool EqualityOperator(object lhs, object rhs)
		{
			return object.Equals(lhs, rhs);
		}

		public static string op_Addition(string lhs, object rhs)
		{
			return lhs + rhs;
		}
	}
}
