// Stand-in for the UnityScript runtime that the decompiled scripts call: string concatenation of
// Boo.Lang.Runtime and the length extension of UnityScript.Lang. Written from the callers.
using System;

namespace Boo.Lang.Runtime
{
	public class RuntimeServices
	{
		public static string op_Addition(string lhs, string rhs) { return lhs + rhs; }
		public static string op_Addition(string lhs, object rhs) { return lhs + rhs; }
		public static string op_Addition(object lhs, string rhs) { return lhs + rhs; }
	}
}

namespace UnityScript.Lang
{
	public class Extensions
	{
		public static int get_length(Array a) { return a.Length; }
	}
}
