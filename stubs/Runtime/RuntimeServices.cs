// Stand-in for the Boo and UnityScript runtime helpers that UnityScript-compiled code calls:
// late-bound property reads, indexing, unboxing and binary operators on boxed values.
using System;
using System.Collections;

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		public static int UnboxInt32(object value)
		{
			return Convert.ToInt32(value);
		}

		public static double UnboxDouble(object value)
		{
			return Convert.ToDouble(value);
		}

		public static bool ToBool(object value)
		{
			return Convert.ToBoolean(value);
		}

		public static object GetSlice(object target, string name, object[] args)
		{
			return Indexed(target, name)[Convert.ToInt32(args[0])];
		}

		static IList Indexed(object target, string name)
		{
			return (IList)(name == string.Empty ? target : UnityScript.Lang.UnityRuntimeServices.GetProperty(target, name));
		}

		// Numeric operands are promoted as in C#: double when either side is.
		public static object InvokeBinaryOperator(string operatorName, object lhs, object rhs)
		{
			dynamic a = lhs;
			dynamic b = rhs;
			switch (operatorName)
			{
				case "op_Addition": return a + b;
				case "op_Subtraction": return a - b;
				case "op_Multiply": return a * b;
				case "op_GreaterThanOrEqual": return a >= b;
			}
			throw new MissingMethodException(operatorName);
		}
	}
}

namespace UnityScript.Lang
{
	public static class UnityRuntimeServices
	{
		public static object GetProperty(object target, string name)
		{
			return target.GetType().GetProperty(name).GetValue(target, null);
		}
	}
}
