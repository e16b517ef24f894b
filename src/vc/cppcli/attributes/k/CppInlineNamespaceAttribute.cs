using System;
using System.Reflection;


namespace vc.cppcli.attributes.k
{
	//! The code generator will generate for this kind of attributes namespace declarations.
	[AttributeUsage(AttributeTargets.Assembly , AllowMultiple = true)]
	internal class CppInlineNamespaceAttribute : Attribute
	{
		/// <summary>
		/// The name is discarded, so reflection over this attribute cannot recover which namespace
		/// was declared.
		/// </summary>
		public CppInlineNamespaceAttribute(string namespaceName) {}
	}
}
