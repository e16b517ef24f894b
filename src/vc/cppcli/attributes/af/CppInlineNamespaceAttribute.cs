using System;
using System.Reflection;


namespace vc.cppcli.attributes.af
{
	//! The code generator will generate for this kind of attributes namespace declarations.
	[AttributeUsage(AttributeTargets.Assembly , AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		/// <summary>
		/// The argument is not stored anywhere, so the namespace name is read only from the
		/// attribute usage in source.
		/// </summary>
		public CppInlineNamespaceAttribute(string namespaceName) {}
	}
}
