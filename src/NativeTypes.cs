/*
 * Gives each native type its own managed name, so a pointer to one kind of native object cannot be
 * passed where another is expected. An empty struct has a managed size of 1, which is harmless
 * because almost all of these types only appear behind pointers. Top-level types without a
 * modifier are internal.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

// The native back end's types that the declarations in Module1 name. Managed code only passes
// them by pointer (or, for a few, by value) and never reads their contents.

[NativeCppClass] public struct DbSqlEditorHistory { }
/// <summary>
/// Unlike DbSqlEditorHistory, which must be public because HistoryHandle's public constructor takes
/// a pointer to it, this type and the other unmarked ones stay internal. Only internal code such as
/// Module1's declarations can name them.
/// </summary>
[NativeCppClass] struct DbSqlEditorLog { }
[NativeCppClass] struct MySQLEditor { }
[NativeCppClass] struct SqlEditorForm { }
[NativeCppClass] struct SqlEditorPanel { }
[NativeCppClass] struct type_info { }

namespace NativeInterop
{
  [NativeCppClass] struct BaseListRef { }
  [NativeCppClass] struct ConvertedValue { }
  [NativeCppClass] struct EditorOptionValue { }
  [NativeCppClass] struct GRT { }
  [NativeCppClass] struct MetaClass { }
  [NativeCppClass] struct ModelOptions { }
  [NativeCppClass] struct NativeBcaText { }
  [NativeCppClass] struct NativeBlock34 { }
  [NativeCppClass] struct SimpleTypeSpec { }
  [NativeCppClass] struct Type { }
  [NativeCppClass] struct TypeSpec { }
  [NativeCppClass] struct UiActionTarget { }
  [NativeCppClass] struct UiCopyBuffer { }
  [NativeCppClass] struct ValueRef { }
  [NativeCppClass] struct WbEntity { }
  [NativeCppClass] struct type_error { }
}

namespace NativeInterop.@internal
{
  [NativeCppClass] struct Double { }
  [NativeCppClass] struct List { }
  [NativeCppClass] struct Object { }
  [NativeCppClass] struct Value { }
}

namespace NativeLayouts
{
  [NativeCppClass] struct CommandHandler { }
  [NativeCppClass] struct DiagramItemHandle { }
  [NativeCppClass] struct LogMessage { }
  [NativeCppClass] struct OverviewLabel { }
  [NativeCppClass] struct UiCustomEntry { }
  [NativeCppClass] struct ValueInspectorContext { }
  [NativeCppClass] struct _Container_base0 { }
  [NativeCppClass] struct exception { }
}

namespace NativeLayouts.locale
{
  [NativeCppClass] struct id { }
}

namespace bec
{
  [NativeCppClass] struct ArgumentPool { }
  [NativeCppClass] struct GRTDispatcher { }
  [NativeCppClass] struct GRTManager { }
  [NativeCppClass] struct ToolbarItem { }
  /// <summary>
  /// Public because the public constructors of UIForm and OverviewUIForm take a bec.UIForm*. C#
  /// rejects a public member whose signature names a less accessible type.
  /// </summary>
  [NativeCppClass] public struct UIForm { }
  [NativeCppClass] struct ValueInspectorBE { }
}

namespace boost
{
  [NativeCppClass] struct CommandCallback { }
  [NativeCppClass] struct EditorConnection { }
  [NativeCppClass] struct EditorSignal { }
  [NativeCppClass] struct HistoryEntry { }
  [NativeCppClass] struct HistoryItem { }
  [NativeCppClass] struct OpaqueBlob083 { }
  /// <summary>
  /// Public because DelegateSlotWrapper.get_slot returns a pointer to it. get_slot builds the slot
  /// as an OpaqueBlob027 and casts the same address to this type, so the two pointer types name one
  /// object.
  /// </summary>
  [NativeCppClass] public struct NativeDelegateSlot { }
  /// <summary>
  /// The type that ConstructDelegateSlot and DestroyDelegateSlot take. It is only used by pointer,
  /// so its managed size of 1 has no bearing on the 32 bytes that get_slot allocates for it.
  /// </summary>
  [NativeCppClass] struct OpaqueBlob027 { }
}

namespace boost.signals2
{
  [NativeCppClass] struct DiagramOptionsSignal { }
  [NativeCppClass] struct critical_section { }
}

namespace g.Progress
{
  [NativeCppClass] struct State { }
}

namespace mdc
{
  [NativeCppClass] struct CanvasView { }
  // Passed by value, so its size is the native enum's (Module1.HandleDiagramKeyEvent).
  [NativeCppClass] [StructLayout(LayoutKind.Sequential, Size = 4)] struct EventState { }
  /// <summary>
  /// Unlike EventState, this type and the rest are passed only by pointer, so their one-byte
  /// managed size never reaches native code.
  /// </summary>
  [NativeCppClass] struct KeyInfo { }
  [NativeCppClass] struct MouseButton { }
}

namespace mforms
{
  [NativeCppClass] struct AppView { }
  [NativeCppClass] struct CodeEditor { }
  [NativeCppClass] struct DockingPoint { }
  [NativeCppClass] struct DockingPointDelegate { }
  [NativeCppClass] struct Form { }
  [NativeCppClass] struct Menu { }
  [NativeCppClass] struct MenuBar { }
  [NativeCppClass] struct Object { }
  [NativeCppClass] struct SyntaxHighlighterLanguage { }
  [NativeCppClass] struct ToolBar { }
  [NativeCppClass] struct ToolBarItem { }
  [NativeCppClass] struct TreeNodeView { }
  [NativeCppClass] struct View { }
}

namespace wb
{
  [NativeCppClass] struct CommandUI { }
  [NativeCppClass] struct DiagramOptionsBE { }
  [NativeCppClass] struct ModelDiagramForm { }
  /// <summary>
  /// Public because Overview's public constructor takes a pointer to it. The constructor also hands
  /// the same address to OverviewUIForm as a bec.UIForm*.
  /// </summary>
  [NativeCppClass] public struct OverviewBE { }
  [NativeCppClass] struct PhysicalOverviewBE { }
  [NativeCppClass] struct WBContext { }
  [NativeCppClass] struct WBContextModel { }
  [NativeCppClass] struct WBContextUI { }
  [NativeCppClass] struct WBFrontendCallbacks { }
  [NativeCppClass] struct WBOptions { }
  [NativeCppClass] struct WBPaperSize { }
}
