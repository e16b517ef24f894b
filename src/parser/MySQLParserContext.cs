/*
 * Declares an opaque 80-byte value type for a parser context.
 */
using System.Runtime.InteropServices;

namespace parser
{
  [StructLayout(LayoutKind.Sequential, Size = 10 * sizeof(ulong))]
  [System.Runtime.CompilerServices.UnsafeValueType]
  [System.Runtime.CompilerServices.NativeCppClass]
  struct MySQLParserContext
  {
    /// <summary>
    /// Sole field, giving the whole block 8-byte alignment.
    /// </summary>
    long alignment;
  }
}
