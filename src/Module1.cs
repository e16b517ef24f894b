/*
 * Declares pinned static progress and exit state plus a large set of unmanaged entry points that
 * let managed code drive a native backend: SQL editor forms and history, overview trees, model
 * diagrams, options and commands, a value, list and type-error layer, and a few C runtime and
 * Win32 helpers. Nothing crosses as a managed object; every argument is a raw pointer to a native
 * layout, a primitive, or an enum passed by value. Many getters take caller-supplied result
 * storage and return a pointer of that same type. Every DllImport here uses cdecl and records the
 * last error. Each bool argument or result passed by value is marshalled as one byte.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// FixedAddressValueType keeps this struct at one address for the life of the app domain, so a
	/// pointer to it handed to native code stays valid after garbage collections. Until something
	/// writes it, it holds default(State), with every member zeroed.
	/// </summary>
	[FixedAddressValueType]
	internal static g.Progress.State CurrentProgressState;
	/// <summary>
	/// A managed bool takes one byte in memory, the same width as the one-byte bools the imports
	/// below marshal. That makes a bool* to this pinned field usable wherever a native bool* is
	/// expected. It reads false until set.
	/// </summary>
	[FixedAddressValueType]
	internal static bool IsProgressActive;
	/// <summary>
	/// A second State value at its own fixed address. Assigning one State field to another copies
	/// the whole struct, so this field and CurrentProgressState never alias each other.
	/// </summary>
	[FixedAddressValueType]
	internal static g.Progress.State PendingProgressState;
	/// <summary>
	/// A third independent State at a fixed address. Like the other State fields, it starts as
	/// default(State) and changes only when written.
	/// </summary>
	[FixedAddressValueType]
	internal static g.Progress.State FinalProgressState;
	/// <summary>
	/// Starts at zero. If a caller divides this by ProgressStepCount, integer division truncates (3
	/// / 4 gives 0) and a zero count throws DivideByZeroException. Casting to double first gives
	/// 0.75 instead.
	/// </summary>
	[FixedAddressValueType]
	internal static int ProgressStepIndex;
	/// <summary>
	/// Pinned int paired by name with ProgressStepIndex. It is zero until assigned, which matters
	/// to any division that uses it as the denominator.
	/// </summary>
	[FixedAddressValueType]
	internal static int ProgressStepCount;
	/// <summary>
	/// Another State at its own address. Copies into it are value copies, so later changes to the
	/// source field do not show up here.
	/// </summary>
	[FixedAddressValueType]
	internal static g.Progress.State LastProgressState;
	/// <summary>
	/// Starts at zero. In the default unchecked context, incrementing past int.MaxValue
	/// (2147483647) wraps to int.MinValue instead of throwing.
	/// </summary>
	[FixedAddressValueType]
	internal static int ExitCounter;
	/// <summary>
	/// Only the storage holding this pointer is pinned. The memory it points to is not tracked by
	/// the garbage collector, so its lifetime is whatever the code that allocated it decides. It is
	/// null until assigned.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* SavedPointer;

	/// <summary>
	/// Returns a plain int position from the native history object. SetCurrentHistoryEntry takes
	/// the same int form, so a value read here can be handed straight back.
	/// SuppressUnmanagedCodeSecurity skips the per-call security stack walk on runtimes that
	/// perform one.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe int GetCurrentHistoryEntry(DbSqlEditorHistory* history);

	/// <summary>
	/// The caller passes storage for a boost.HistoryEntry in entry, and a pointer of that same type
	/// comes back. That storage must be large enough for the native layout and must stay alive for
	/// as long as the result is used.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe boost.HistoryEntry* GetHistoryEntry(DbSqlEditorHistory* history, boost.HistoryEntry* entry);

	/// <summary>
	/// Same storage-in, pointer-out shape as GetHistoryEntry, but for boost.HistoryItem. The
	/// history pointer must be the same DbSqlEditorHistory used with the other history calls.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe boost.HistoryItem* AddHistoryEntry(DbSqlEditorHistory* history, boost.HistoryItem* item);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe sbyte* AllocateStringBuffer(int size);

	/// <summary>
	/// The message and file are UTF-16 because C# char is 16 bits, matching wchar_t on Windows.
	/// Taking fixed (char* p = someString) yields a zero-terminated buffer. The line number is
	/// unsigned, so a negative int needs an explicit cast.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void _wassert(char* message, char* file, uint line);

	/// <summary>
	/// Takes the int form that GetCurrentHistoryEntry returns. Because it is an int, a negative
	/// value passes through with no check on the managed side.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetCurrentHistoryEntry(DbSqlEditorHistory* history, int index);

	/// <summary>
	/// Target comes first, then source, the same destination-first order memmove uses. The returned
	/// pointer has the exception layout type, so it can feed DisposeException.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.exception* ConcatExceptions(NativeLayouts.exception* target, NativeLayouts.exception* source);

	/// <summary>
	/// The message parameter is sbyte**, the address of a pointer to a narrow string, not the
	/// string itself. Passing a plain sbyte* cast to sbyte** would be read one level of indirection
	/// off.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.exception* ExceptionFromMessages(NativeLayouts.exception* target, sbyte** message);

	/// <summary>
	/// Takes the same NativeLayouts.exception pointer type that ConcatExceptions and
	/// ExceptionFromMessages return.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void DisposeException(NativeLayouts.exception* error);

	/// <summary>
	/// Takes the bec.NodeId pointer type that CloneNodeId returns and that CopyNodeId fills.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ReleaseNodeId(bec.NodeId* node);

	/// <summary>
	/// Target comes first and source second. Both have the same type, so the compiler will not flag
	/// a swapped pair; a swap would overwrite the source instead.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe bec.NodeId* CopyNodeId(bec.NodeId* target, bec.NodeId* source);

	/// <summary>
	/// The parameter is void*, so any pointer type converts to it implicitly in C#. Nothing in the
	/// signature ties it to a particular allocator, so the caller has to know where a block came
	/// from before freeing it here.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void FreeMemoryBlock(void* block);

	/// <summary>
	/// The sbyte* parameter matches the pointer type AllocateStringBuffer returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void FreeStringBuffer(sbyte* buffer);

	/// <summary>
	/// Standard C memmove copies count bytes and stays correct when the two regions overlap, unlike
	/// memcpy. It returns destination. For example, memmove(p + 1, p, 10) shifts ten bytes one
	/// place right within the same buffer. The ulong count matches size_t in a 64-bit process.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void* memmove(void* destination, void* source, ulong count);

	/// <summary>
	/// Takes a narrow sbyte* string, a separate entry from FreeStringBuffer even though the
	/// parameter type is the same, so the compiler cannot tell them apart.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void FreeNarrowString(sbyte* text);

	/// <summary>
	/// The @ prefix is required because new is a C# keyword. The size is a byte count as ulong.
	/// Under the C++ rule for operator new, a block obtained here should go back through the
	/// matching operator delete below, not through a C free.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void* @new(ulong size);

	/// <summary>
	/// Takes no arguments and returns nothing, so any effect is on native state only.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern void ResetAllocator();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void delete(void* block);

	/// <summary>
	/// MarshalAs U1 reads the native result as a one-byte bool. Without it, the default marshalling
	/// treats bool as a four-byte Win32 BOOL and would read three extra bytes of whatever is in the
	/// return register, turning a false into true.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsNodeIdValid(bec.NodeId* node);

	/// <summary>
	/// Returns the bec.GRTManager pointer type that GetGrtDispatcher, ShutdownGrtManager and
	/// GetGrtManagerTime take. It is one of two sources of that type here; the other is
	/// GetWbGrtManager.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe bec.GRTManager* GetGrtManagerFromEditor(SqlEditorForm* editor);

	/// <summary>
	/// The signal parameter is caller storage for the boost.EditorSignal layout, and a pointer of
	/// the same type comes back. The editor must be a SqlEditorForm pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe boost.EditorSignal* GetEditorSignal(SqlEditorForm* editor, boost.EditorSignal* signal);

	/// <summary>
	/// Same storage-in, pointer-out shape as GetEditorSignal, with a boost.EditorConnection layout.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe boost.EditorConnection* GetEditorConnection(SqlEditorForm* editor, boost.EditorConnection* connection);

	/// <summary>
	/// The state comes back as a bare int. No enum is declared for it here, so callers compare raw
	/// numbers.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe int GetEditorState(SqlEditorForm* editor);

	/// <summary>
	/// The title parameter is caller storage for a NativeText. Note this takes a panel, not the
	/// form; panels come from GetEditorPanelAt or GetActiveEditorPanel.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* GetPanelTitle(SqlEditorPanel* panel, NativeLayouts.NativeText* title);

	/// <summary>
	/// bec.ToolbarItem is a different type from mforms.ToolBarItem, which GetToolBarItemText and
	/// FindToolBarItem use, even though the names differ only in namespace and capitals. C# does
	/// not convert between distinct pointer types implicitly, so mixing them needs an explicit
	/// cast.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void FreeToolbarItem(bec.ToolbarItem* item);

	/// <summary>
	/// The enabled flag is also marshalled as U1, so native code receives a one-byte bool rather
	/// than a four-byte BOOL.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetObjectEnabled(mforms.Object* target, [MarshalAs(UnmanagedType.U1)] bool enabled);

	/// <summary>
	/// Both arguments share one type, so the call reads the same whichever way round they are
	/// passed.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SwapContainers(NativeLayouts._Container_base0* left, NativeLayouts._Container_base0* right);

	/// <summary>
	/// Standard C memchr scans the first count bytes for value converted to unsigned char. It
	/// returns a pointer to the first match, or null if there is none. For example, over the four
	/// bytes a, b, 0, c, memchr(p, 0, 4) returns p + 2, while memchr(p, 0, 2) returns null.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void* memchr(void* buffer, int value, ulong count);

	/// <summary>
	/// Takes the mforms.DockingPoint pointer type that SetEditorDockingPoint and
	/// AttachDockingDelegate also use.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void DisposeDockingPoint(mforms.DockingPoint* dockingPoint);

	/// <summary>
	/// The editor comes first and the docking point second. Both are distinct pointer types, so a
	/// swapped call does not compile.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetEditorDockingPoint(SqlEditorForm* editor, mforms.DockingPoint* dockingPoint);

	/// <summary>
	/// The deleteDelegate flag crosses as a one-byte bool. The returned docking point pointer has
	/// the same type as the first argument.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.DockingPoint* AttachDockingDelegate(mforms.DockingPoint* dockingPoint, mforms.DockingPointDelegate* dockingDelegate, [MarshalAs(UnmanagedType.U1)] bool deleteDelegate);

	/// <summary>
	/// The trailing flag is a one-byte bool whose meaning is not visible from this declaration. The
	/// title is a NativeText of the same type the getters fill.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetEditorTitle(SqlEditorForm* editor, NativeLayouts.NativeText* title, [MarshalAs(UnmanagedType.U1)] bool flag);

	/// <summary>
	/// GetEditorContainerView has the identical signature, so the compiler cannot catch one being
	/// used in place of the other.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.View* GetEditorView(SqlEditorForm* editor);

	/// <summary>
	/// Returns the same mforms.View pointer type as GetEditorView, from the same kind of editor
	/// argument.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.View* GetEditorContainerView(SqlEditorForm* editor);

	/// <summary>
	/// The log comes first and the message second, as distinct pointer types. GetLogContextMenu
	/// works on the same DbSqlEditorLog.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void AppendLogMessage(DbSqlEditorLog* log, NativeLayouts.LogMessage* message);

	/// <summary>
	/// The result storage is the second argument, before index and label, which breaks the usual
	/// trailing position. The label parameter is the OverviewLabel type that GetOverviewNodeLabel
	/// fills.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* FormatEditorMessage(SqlEditorForm* editor, NativeLayouts.NativeText* result, int index, NativeLayouts.OverviewLabel* label);

	/// <summary>
	/// Returns an mforms.Menu pointer from the log object, not from the editor form.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.Menu* GetLogContextMenu(DbSqlEditorLog* log);

	/// <summary>
	/// Takes only the editor, so any layout change is decided on the native side.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void RefreshEditorLayout(SqlEditorForm* editor);

	/// <summary>
	/// Takes the mforms.Object pointer type shared with SetObjectEnabled and the source of
	/// mforms_to_grt.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ReleaseObject(mforms.Object* target);

	/// <summary>
	/// Text and detail are both NativeText pointers in that order. The compiler cannot detect a
	/// swapped pair.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetEditorStatusText(SqlEditorForm* editor, NativeLayouts.NativeText* text, NativeLayouts.NativeText* detail);

	/// <summary>
	/// The index comes last here, after the label. The int index is not range-checked on the
	/// managed side, so a negative value reaches native code as is.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetEditorTabLabel(SqlEditorForm* editor, NativeLayouts.NativeText* label, int index);

	/// <summary>
	/// The int index passes through unchecked. The returned panel feeds GetPanelTitle and
	/// InsertEditorPanel.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe SqlEditorPanel* GetEditorPanelAt(SqlEditorForm* editor, int index);

	/// <summary>
	/// The argument order is editor, panel, index. The panel type matches what GetEditorPanelAt and
	/// GetActiveEditorPanel return.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void InsertEditorPanel(SqlEditorForm* editor, SqlEditorPanel* panel, int index);

	/// <summary>
	/// Returns a SqlEditorPanel pointer without an index, giving a second source of panels besides
	/// GetEditorPanelAt.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe SqlEditorPanel* GetActiveEditorPanel(SqlEditorForm* editor);

	/// <summary>
	/// The result storage comes right after the overview, followed by parent, start and then the
	/// name. Result, parent and start are all bec.NodeId pointers, so a mix-up among the three
	/// compiles silently.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe bec.NodeId* OverviewFindNode(wb.OverviewBE* overview, bec.NodeId* result, bec.NodeId* parent, bec.NodeId* start, NativeLayouts.NativeText* name);

	/// <summary>
	/// Unlike CopyNodeId, there is no target argument, so the storage for the returned NodeId comes
	/// from the native side. ReleaseNodeId takes that same type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe bec.NodeId* CloneNodeId(bec.NodeId* node);

	/// <summary>
	/// Returns an int count for one node. A loop over it runs zero times when it is zero.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe int GetOverviewDetailsFieldCount(wb.OverviewBE* overview, bec.NodeId* node);

	/// <summary>
	/// The column is a ulong. An int widens to it implicitly only from a non-negative constant or
	/// with a cast, and casting -1 yields 18446744073709551615.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* GetOverviewNodeName(wb.OverviewBE* overview, NativeLayouts.NativeText* result, bec.NodeId* node, ulong column);

	/// <summary>
	/// The Win32 function sends a narrow, zero-terminated string to an attached debugger. With no
	/// debugger attached, nothing visible happens.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void OutputDebugStringA(sbyte* message);

	/// <summary>
	/// Takes only the overview and returns an int whose meaning is not shown here.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe int DeleteOverviewSelection(wb.OverviewBE* overview);

	/// <summary>
	/// RequestAddOverviewObject has exactly the same signature, so choosing the wrong one of the
	/// pair still compiles. The result is read as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool RequestDeleteOverviewObject(wb.OverviewBE* overview, bec.NodeId* node);

	/// <summary>
	/// Same parameter and return shape as RequestDeleteOverviewObject, with its bool result also
	/// marshalled as U1.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool RequestAddOverviewObject(wb.OverviewBE* overview, bec.NodeId* node);

	/// <summary>
	/// Takes only the overview and is declared beside BeginOverviewSelectionMarking, which has the
	/// same shape.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void EndOverviewSelectionMarking(wb.OverviewBE* overview);

	/// <summary>
	/// Same single-argument signature as EndOverviewSelectionMarking.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void BeginOverviewSelectionMarking(wb.OverviewBE* overview);

	/// <summary>
	/// Same signature as SelectOverviewNode, with the overview first and the node second.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void FocusOverviewNode(wb.OverviewBE* overview, bec.NodeId* node);

	/// <summary>
	/// The result parameter is caller storage for an OverviewLabel, which FormatEditorMessage can
	/// later take as its label argument.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.OverviewLabel* GetOverviewNodeLabel(wb.OverviewBE* overview, NativeLayouts.OverviewLabel* result, bec.NodeId* node);

	/// <summary>
	/// Takes a bec.NodeId pointer such as those that OverviewFindNode and FindOverviewChild fill.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SelectOverviewNode(wb.OverviewBE* overview, bec.NodeId* node);

	/// <summary>
	/// The result comes before the starting node. Both are bec.NodeId pointers, so their order is
	/// not checked by the compiler.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe bec.NodeId* FindOverviewChild(wb.OverviewBE* overview, bec.NodeId* result, bec.NodeId* node);

	/// <summary>
	/// Same shape as GetOverviewNodeName without the ulong column argument.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* GetOverviewNodeText(wb.OverviewBE* overview, NativeLayouts.NativeText* result, bec.NodeId* node);

	/// <summary>
	/// The target list reference comes first and the source second. Both share the BaseListRef
	/// type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.BaseListRef* ConcatListRefs(NativeInterop.BaseListRef* target, NativeInterop.BaseListRef* source);

	/// <summary>
	/// Compares through two type_info pointers and returns a one-byte bool. Passing the same
	/// pointer twice is allowed by the signature.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool AreTypesEqual(type_info* left, type_info* right);

	/// <summary>
	/// Returns a new ValueRef pointer with no caller storage. ReleaseValueRef takes that same type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.ValueRef* CopyValueRef(NativeInterop.ValueRef* value);

	/// <summary>
	/// Takes the same _Container_base0 pointer type as SwapContainers.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void DisposeContainer(NativeLayouts._Container_base0* container);

	/// <summary>
	/// Target first, source second, like CopyNodeId. The returned pointer has the ValueRef type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.ValueRef* AssignValueRef(NativeInterop.ValueRef* target, NativeInterop.ValueRef* source);

	/// <summary>
	/// Takes the ValueRef pointer type returned by CopyValueRef, AssignValueRef, SetValueRefValue
	/// and GetListItem.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ReleaseValueRef(NativeInterop.ValueRef* value);

	/// <summary>
	/// Takes the MySQLEditor pointer that the code-editor and read-only entries below also use.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void DisposeMySqlEditor(MySQLEditor* editor);

	/// <summary>
	/// The language is an enum passed by value, so its integer width must match the native enum for
	/// cdecl argument passing.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetCodeEditorLanguage(mforms.CodeEditor* codeEditor, mforms.SyntaxHighlighterLanguage language);

	/// <summary>
	/// With no length argument, the native side can only find the end of the text from a terminator
	/// inside the buffer. Text containing zero bytes needs SetCodeEditorTextLength instead.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetCodeEditorText(mforms.CodeEditor* codeEditor, sbyte* text);

	/// <summary>
	/// The explicit ulong length lets the text contain zero bytes or lack a terminator. For
	/// example, passing length 5 for the bytes a, b, 0, c, d sends all five.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetCodeEditorTextLength(mforms.CodeEditor* codeEditor, sbyte* text, ulong length);

	/// <summary>
	/// Returns the mforms.CodeEditor pointer that SetCodeEditorLanguage and the two text setters
	/// take.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.CodeEditor* GetEditorCodeEditor(MySQLEditor* editor);

	/// <summary>
	/// A different view from GetEditorView: this one takes a MySQLEditor, not a SqlEditorForm.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.View* GetMySqlEditorView(MySQLEditor* editor);

	/// <summary>
	/// Returns the NativeInterop.GRT pointer type that mforms_to_grt and FindMetaClass take.
	/// GetGrtFromList is the list-based counterpart.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.GRT* GetGrtFromObject(NativeInterop.@internal.Object* source);

	/// <summary>
	/// Unlike most getters here, the result storage is the first argument, ahead of grt, source and
	/// the class name.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.ConvertedValue* mforms_to_grt(NativeInterop.ConvertedValue* result, NativeInterop.GRT* grt, mforms.Object* source, NativeLayouts.NativeText* className);

	/// <summary>
	/// The editor comes first and the result storage second, matching the usual owner-first order.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.EditorOptionValue* GetEditorOptionValue(MySQLEditor* editor, NativeInterop.EditorOptionValue* result);

	/// <summary>
	/// The error comes first, then the expected text, then the actual text. The two texts share a
	/// type, so a swap compiles.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.type_error* AppendTypeError(NativeInterop.type_error* error, NativeLayouts.NativeText* expected, NativeLayouts.NativeText* actual);

	/// <summary>
	/// Returns a NativeText pointer with no caller storage, unlike the result-taking getters.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* GetObjectDescription(NativeInterop.@internal.Object* source);

	/// <summary>
	/// The actual value here is a Type passed by value rather than text, which is the only
	/// difference from AppendTypeError.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.type_error* AppendTypeErrorWithType(NativeInterop.type_error* error, NativeLayouts.NativeText* expected, NativeInterop.Type actual);

	/// <summary>
	/// The result is read as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsValueRefNull(NativeInterop.ValueRef* value);

	/// <summary>
	/// Returns the internal value behind a ValueRef. SetValueRefValue takes the same internal Value
	/// pointer type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.@internal.Value* GetValueRefValue(NativeInterop.ValueRef* value);

	/// <summary>
	/// The target reference comes first and the internal value second. It returns the ValueRef
	/// pointer type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.ValueRef* SetValueRefValue(NativeInterop.ValueRef* target, NativeInterop.@internal.Value* value);

	/// <summary>
	/// Returns Type by value, the same type that AppendTypeMismatch and AppendTypePairError take.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.Type GetValueRefType(NativeInterop.ValueRef* value);

	/// <summary>
	/// The flag crosses as a one-byte bool, and its meaning is not visible from this declaration.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetMySqlEditorFlag(MySQLEditor* editor, [MarshalAs(UnmanagedType.U1)] bool value);

	/// <summary>
	/// The result is read as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsMySqlEditorBusy(MySQLEditor* editor);

	/// <summary>
	/// Its counterpart by type is IsMySqlEditorReadOnly, which takes the same editor pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetMySqlEditorReadOnly(MySQLEditor* editor, [MarshalAs(UnmanagedType.U1)] bool readOnly);

	/// <summary>
	/// The result is a one-byte bool, the same width SetMySqlEditorReadOnly sends.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsMySqlEditorReadOnly(MySQLEditor* editor);

	/// <summary>
	/// Returns NativeText without caller storage, unlike GetUiTitle and GetWbContextTitle, which
	/// take result pointers.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* GetDiagramFormTitle(wb.ModelDiagramForm* form);

	/// <summary>
	/// Returns a TreeNodeView from a diagram form. The model-level tree views come from
	/// GetModelTreeView and its siblings instead.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.TreeNodeView* GetDiagramTreeView(wb.ModelDiagramForm* form);

	/// <summary>
	/// GetDiagramSecondaryToolBar has the same signature. The returned ToolBar pointer feeds
	/// FindToolBarItem.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.ToolBar* GetDiagramToolBar(wb.ModelDiagramForm* form);

	/// <summary>
	/// Same shape as GetDiagramToolBar, so the compiler cannot tell the two apart.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.ToolBar* GetDiagramSecondaryToolBar(wb.ModelDiagramForm* form);

	/// <summary>
	/// The zoom crosses as a full double, so a value like 1.25 reaches native code without
	/// rounding.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetDiagramZoom(wb.ModelDiagramForm* form, double zoom);

	/// <summary>
	/// Returns a double by value, using the same representation SetDiagramZoom sends.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe double GetDiagramZoom(wb.ModelDiagramForm* form);

	/// <summary>
	/// Takes only the diagram form.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void RefreshDiagram(wb.ModelDiagramForm* form);

	/// <summary>
	/// The coordinates are 32-bit ints in x, y order, with no managed range check.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ScrollDiagramTo(wb.ModelDiagramForm* form, int x, int y);

	/// <summary>
	/// Takes an mdc.CanvasView, the same type InitDiagramOptions and GetCanvasNativeHandle use.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetDiagramCanvasView(wb.ModelDiagramForm* form, mdc.CanvasView* view);

	/// <summary>
	/// The result is read as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsDiagramModified(wb.ModelDiagramForm* form);

	/// <summary>
	/// The modified flag crosses as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetDiagramModified(wb.ModelDiagramForm* form, [MarshalAs(UnmanagedType.U1)] bool modified);

	/// <summary>
	/// TryGetDiagramItemByObject shares the same leading x, y and item-type arguments. Only the
	/// last pointer type differs, so the compiler picks a mismatch out only by that last argument.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool TryGetDiagramItemByName(wb.ModelDiagramForm* form, int x, int y, NativeLayouts.NativeText* itemType, NativeLayouts.NativeText* name);

	/// <summary>
	/// Same leading arguments as the by-name variant; the last one is a DiagramItemHandle instead
	/// of a NativeText.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool TryGetDiagramItemByObject(wb.ModelDiagramForm* form, int x, int y, NativeLayouts.NativeText* itemType, NativeLayouts.DiagramItemHandle* item);

	/// <summary>
	/// Mirrors TryGetDiagramItemByName in its arguments, with the same one-byte bool result.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool TryRemoveDiagramItemByName(wb.ModelDiagramForm* form, int x, int y, NativeLayouts.NativeText* itemType, NativeLayouts.NativeText* name);

	/// <summary>
	/// Mirrors TryGetDiagramItemByObject, ending in a DiagramItemHandle pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool TryRemoveDiagramItemByObject(wb.ModelDiagramForm* form, int x, int y, NativeLayouts.NativeText* itemType, NativeLayouts.DiagramItemHandle* item);

	/// <summary>
	/// The key arrives by pointer, the pressed flag as a one-byte bool, and the event state by
	/// value. The result is also read as one byte.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool HandleDiagramKeyEvent(wb.ModelDiagramForm* form, mdc.KeyInfo* key, [MarshalAs(UnmanagedType.U1)] bool pressed, mdc.EventState state);

	/// <summary>
	/// The argument order is button, x, y, state. Unlike HandleDiagramMouseUp, there is no
	/// double-click flag.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void HandleDiagramMouseDown(wb.ModelDiagramForm* form, mdc.MouseButton button, int x, int y, mdc.EventState state);

	/// <summary>
	/// The double-click flag sits between button and x. Copying an argument list from
	/// HandleDiagramMouseDown without inserting it shifts x into that flag's slot.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void HandleDiagramMouseUp(wb.ModelDiagramForm* form, mdc.MouseButton button, [MarshalAs(UnmanagedType.U1)] bool doubleClick, int x, int y, mdc.EventState state);

	/// <summary>
	/// No button argument, just coordinates and state.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void HandleDiagramMouseMove(wb.ModelDiagramForm* form, int x, int y, mdc.EventState state);

	/// <summary>
	/// The caller storage comes first and a ulong value second. The returned pointer has the
	/// storage's type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.locale.id* GetLocaleId(NativeLayouts.locale.id* localeId, ulong value);

	/// <summary>
	/// Takes the TypeSpec pointer type that CloneTypeSpec and CombineTypeSpecs return.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ReleaseTypeSpec(NativeInterop.TypeSpec* typeSpec);

	/// <summary>
	/// Target first, source second, both TypeSpec pointers.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.TypeSpec* CombineTypeSpecs(NativeInterop.TypeSpec* target, NativeInterop.TypeSpec* source);

	/// <summary>
	/// The CRT hypot computes sqrt(x*x + y*y) without overflowing in the intermediate squares. For
	/// example, _hypot(3, 4) is 5, and _hypot(1e200, 1e200) is about 1.414e200, where squaring
	/// directly would give infinity.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern double _hypot(double x, double y);

	/// <summary>
	/// The size is an int, like AllocateStringBuffer, so the same 32-bit limit and unchecked
	/// negative values apply.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe sbyte* AllocateErrorText(int size);

	/// <summary>
	/// Accepts a manager from either GetGrtManagerFromEditor or GetWbGrtManager. The returned
	/// dispatcher feeds IsDispatcherRunning.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe bec.GRTDispatcher* GetGrtDispatcher(bec.GRTManager* manager);

	/// <summary>
	/// The result is read as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsWbContextUiReady(wb.WBContextUI* ui);

	/// <summary>
	/// Goes from the UI object to its context. Most context-level calls below start from this
	/// pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe wb.WBContext* GetWbContextFromUi(wb.WBContextUI* ui);

	/// <summary>
	/// Returns the CommandUI pointer that SetCommandText, both handler setters, RegisterCommand,
	/// ClearCommands and GetCommandMenuBar take.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe wb.CommandUI* GetCommandUi(wb.WBContextUI* ui);

	/// <summary>
	/// The model comes from GetWbContextModel. The returned ModelDiagramForm pointer is what every
	/// diagram call above takes.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe wb.ModelDiagramForm* OpenModelDiagram(wb.WBContextModel* model, NativeLayouts.NativeText* diagramId);

	/// <summary>
	/// Returns a signal object for the diagram options, with no caller storage.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe boost.signals2.DiagramOptionsSignal* GetDiagramOptionsSignal(wb.DiagramOptionsBE* options);

	/// <summary>
	/// Returns the WBContextModel pointer used by OpenModelDiagram, GetModelView, the model tree
	/// views, RefreshModelView and ApplyModelOptions.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe wb.WBContextModel* GetWbContextModel(wb.WBContext* context);

	/// <summary>
	/// The context-based source of a bec.GRTManager, the alternative to GetGrtManagerFromEditor.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe bec.GRTManager* GetWbGrtManager(wb.WBContext* context);

	/// <summary>
	/// Returns a new ArgumentPool pointer. DisposeArgumentPool takes that type, and RunWbCommand
	/// takes a pool as its arguments.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe bec.ArgumentPool* CloneArgumentPool(bec.ArgumentPool* pool);

	/// <summary>
	/// Takes the same bec.ArgumentPool pointer type CloneArgumentPool returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void DisposeArgumentPool(bec.ArgumentPool* pool);

	/// <summary>
	/// Takes only a WBPaperSize pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void DisposePaperSize(wb.WBPaperSize* paperSize);

	/// <summary>
	/// The caseSensitive flag crosses as a one-byte bool, and the result is read as one.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool CompareTextValues(NativeLayouts.NativeText* left, NativeLayouts.NativeText* right, [MarshalAs(UnmanagedType.U1)] bool caseSensitive);

	/// <summary>
	/// The count is a ulong. With a count of 0, writing count - 1 wraps to 18446744073709551615
	/// instead of -1, so bounds need to be written as i &lt; count.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe ulong GetListRefCount(NativeInterop.BaseListRef* list);

	/// <summary>
	/// Takes an internal List, not the BaseListRef that GetListRefCount takes. A list reference
	/// must first go through ConvertToInternalList or GetInternalListFromRef. The index is a ulong.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.ValueRef* GetListItem(NativeInterop.@internal.List* list, ulong index);

	/// <summary>
	/// Returns a new BaseListRef pointer without caller storage. ReleaseListRef takes that type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.BaseListRef* CloneListRef(NativeInterop.BaseListRef* list);

	/// <summary>
	/// Returns a NativeText pointer from a single source text, with no caller storage.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* CopyText(NativeLayouts.NativeText* text);

	/// <summary>
	/// Takes the same manager type GetGrtDispatcher and GetGrtManagerTime read.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ShutdownGrtManager(bec.GRTManager* manager);

	/// <summary>
	/// Returns a double by value from the manager.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe double GetGrtManagerTime(bec.GRTManager* manager);

	/// <summary>
	/// Takes the context pointer returned by GetWbContextFromUi.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ShutdownWbContext(wb.WBContext* context);

	/// <summary>
	/// The result is read as a one-byte bool, as with the other context predicates.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsWbContextInitialized(wb.WBContext* context);

	/// <summary>
	/// The path is a NativeText, not a C# string, and the one-byte bool result reports the outcome.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool TryLoadWbDocument(wb.WBContext* context, NativeLayouts.NativeText* path);

	/// <summary>
	/// The result is read as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsWbContextDirty(wb.WBContext* context);

	/// <summary>
	/// The result parameter is caller storage for the title text.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* GetUiTitle(wb.WBContextUI* ui, NativeLayouts.NativeText* result);

	/// <summary>
	/// The item comes first and the result storage second. The item is an mforms.ToolBarItem, such
	/// as FindToolBarItem returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* GetToolBarItemText(mforms.ToolBarItem* item, NativeLayouts.NativeText* result);

	/// <summary>
	/// The toolbar comes from GetDiagramToolBar or GetDiagramSecondaryToolBar. The returned item
	/// feeds GetToolBarItemText.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.ToolBarItem* FindToolBarItem(mforms.ToolBar* toolBar, NativeLayouts.NativeText* name);

	/// <summary>
	/// Returns an mforms.View, while SetAppMenuBar expects an mforms.AppView. C# does not convert
	/// between the two pointer types implicitly.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.View* GetModelView(wb.WBContextModel* model);

	/// <summary>
	/// The view comes first and the menu bar second. The menu bar type matches what
	/// GetCommandMenuBar returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetAppMenuBar(mforms.AppView* view, mforms.MenuBar* menuBar);

	/// <summary>
	/// Takes a menu bar name as NativeText and returns the MenuBar pointer that SetAppMenuBar
	/// takes.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.MenuBar* GetCommandMenuBar(wb.CommandUI* commandUi, NativeLayouts.NativeText* name);

	/// <summary>
	/// The name, key and value are all NativeText pointers in that order, so swapping two of them
	/// compiles. The one-byte bool result reports whether the lookup succeeded.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool TryGetUiOption(wb.WBContextUI* ui, NativeLayouts.NativeText* name, NativeLayouts.NativeText* key, NativeLayouts.NativeText* value);

	/// <summary>
	/// Returns nothing and writes into value. A bool* to a stack local needs no pinning, and a
	/// managed bool is one byte, matching the native side.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void GetBoolOption(wb.WBContext* context, NativeLayouts.NativeText* name, NativeLayouts.NativeText* key, bool* value);

	/// <summary>
	/// Same name and key arguments as GetBoolOption, writing a double through value.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void GetDoubleOption(wb.WBContext* context, NativeLayouts.NativeText* name, NativeLayouts.NativeText* key, double* value);

	/// <summary>
	/// Writes an int through value after the same name and key arguments.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void GetIntOption(wb.WBContext* context, NativeLayouts.NativeText* name, NativeLayouts.NativeText* key, int* value);

	/// <summary>
	/// Writes into a NativeText supplied by the caller, so that storage must be ready before the
	/// call.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void GetTextOption(wb.WBContext* context, NativeLayouts.NativeText* name, NativeLayouts.NativeText* key, NativeLayouts.NativeText* value);

	/// <summary>
	/// Unlike GetBoolOption, this returns a one-byte bool, and the value is still passed by
	/// pointer, not by value.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool SetBoolOption(wb.WBContext* context, NativeLayouts.NativeText* name, NativeLayouts.NativeText* key, bool* value);

	/// <summary>
	/// Returns a double and takes the new value through a pointer, mirroring GetDoubleOption's
	/// argument order.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe double SetDoubleOption(wb.WBContext* context, NativeLayouts.NativeText* name, NativeLayouts.NativeText* key, double* value);

	/// <summary>
	/// Returns an int and takes the new value through an int pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe int SetIntOption(wb.WBContext* context, NativeLayouts.NativeText* name, NativeLayouts.NativeText* key, int* value);

	/// <summary>
	/// The result storage sits between the context and the name, so the argument order differs from
	/// the other three setters.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* SetTextOption(wb.WBContext* context, NativeLayouts.NativeText* result, NativeLayouts.NativeText* name, NativeLayouts.NativeText* key, NativeLayouts.NativeText* value);

	/// <summary>
	/// Takes only a name, with no key, unlike the getters and setters above.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void RemoveWbOption(wb.WBContext* context, NativeLayouts.NativeText* name);

	/// <summary>
	/// The command is NativeText, and the arguments come from an ArgumentPool such as
	/// CloneArgumentPool returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void RunWbCommand(wb.WBContext* context, NativeLayouts.NativeText* command, bec.ArgumentPool* arguments);

	/// <summary>
	/// The flags are 64 bits wide, unlike SetDiagramOptionFlags, which takes
	/// int.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetWbContextFlags(wb.WBContext* context, ulong flags);

	/// <summary>
	/// Takes only the UI pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ResetUiState(wb.WBContextUI* ui);

	/// <summary>
	/// The full flag crosses as a one-byte bool after the result storage.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* GetUiCommandText(wb.WBContextUI* ui, NativeLayouts.NativeText* result, [MarshalAs(UnmanagedType.U1)] bool full);

	/// <summary>
	/// Takes a bec.UIForm, the same type RunUiActionForForm, GetValueInspectorForForm and the
	/// active and focused form getters use.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void RegisterUiForm(wb.WBContextUI* ui, bec.UIForm* form);

	/// <summary>
	/// The target and message are distinct pointer types, so a swapped pair does not compile.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ShowUiMessage(wb.WBContextUI* ui, NativeInterop.UiActionTarget* target, NativeLayouts.NativeText* message);

	/// <summary>
	/// The list-based counterpart of GetGrtFromObject, returning the same GRT pointer type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.GRT* GetGrtFromList(NativeInterop.@internal.List* list);

	/// <summary>
	/// Returns NativeText without caller storage, like GetObjectDescription.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* GetListDescription(NativeInterop.@internal.List* list);

	/// <summary>
	/// Source comes first and target second. Both are MetaClass pointers, such as FindMetaClass
	/// returns, so a reversed pair compiles.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsMetaClassAssignable(NativeInterop.MetaClass* source, NativeInterop.MetaClass* target);

	/// <summary>
	/// Three Type values by value, in the order expected, actual, content. All share one type, so
	/// their order is not checked.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.type_error* AppendTypeMismatch(NativeInterop.type_error* error, NativeInterop.Type expected, NativeInterop.Type actual, NativeInterop.Type content);

	/// <summary>
	/// Returns a Type by value for the list's elements.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.Type GetListElementType(NativeInterop.@internal.List* list);

	/// <summary>
	/// Same signature as GetInternalListFromRef. Either gives the internal List that GetListItem
	/// and the list queries need.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.@internal.List* ConvertToInternalList(NativeInterop.BaseListRef* list);

	/// <summary>
	/// Takes no arguments and returns a Type by value.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern NativeInterop.Type GetDefaultType();

	/// <summary>
	/// Target first, source second, both SimpleTypeSpec pointers.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.SimpleTypeSpec* CombineSimpleTypeSpecs(NativeInterop.SimpleTypeSpec* target, NativeInterop.SimpleTypeSpec* source);

	/// <summary>
	/// Reads from an internal List, not a BaseListRef.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.SimpleTypeSpec* GetSimpleTypeSpecFromList(NativeInterop.@internal.List* list);

	/// <summary>
	/// Identical in shape to ConvertToInternalList, so the compiler cannot flag one in place of the
	/// other.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.@internal.List* GetInternalListFromRef(NativeInterop.BaseListRef* list);

	/// <summary>
	/// Returns the list reference type. RemoveValueFromListRef has the same signature.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.BaseListRef* AppendValueToListRef(NativeInterop.BaseListRef* list, NativeInterop.ValueRef* value);

	/// <summary>
	/// Same argument order as AppendValueToListRef: the list first, the value second.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.BaseListRef* RemoveValueFromListRef(NativeInterop.BaseListRef* list, NativeInterop.ValueRef* value);

	/// <summary>
	/// Like AppendTypeError, but expected and actual are TypeSpec pointers.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.type_error* AppendTypeSpecError(NativeInterop.type_error* error, NativeInterop.TypeSpec* expected, NativeInterop.TypeSpec* actual);

	/// <summary>
	/// The result storage is second, followed by the target and the inspector context.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* RunUiAction(wb.WBContextUI* ui, NativeLayouts.NativeText* result, NativeInterop.UiActionTarget* target, NativeLayouts.ValueInspectorContext* context);

	/// <summary>
	/// Identical to RunUiAction except that a UIForm sits between the result and the target.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* RunUiActionForForm(wb.WBContextUI* ui, NativeLayouts.NativeText* result, bec.UIForm* form, NativeInterop.UiActionTarget* target, NativeLayouts.ValueInspectorContext* context);

	/// <summary>
	/// Both arguments share the NativeBlock34 type, and the result is read as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsEntityEqual(NativeInterop.NativeBlock34* left, NativeInterop.NativeBlock34* right);

	/// <summary>
	/// Takes the same ValueInspectorContext type as RunUiAction.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe bec.ValueInspectorBE* GetValueInspector(wb.WBContextUI* ui, NativeLayouts.ValueInspectorContext* context);

	/// <summary>
	/// Adds a UIForm between the UI and the context, mirroring RunUiActionForForm.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe bec.ValueInspectorBE* GetValueInspectorForForm(wb.WBContextUI* ui, bec.UIForm* form, NativeLayouts.ValueInspectorContext* context);

	/// <summary>
	/// GetModelTreeRootView and GetModelTreeSelectionView share this exact signature, so the
	/// compiler cannot tell the three apart.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.TreeNodeView* GetModelTreeView(wb.WBContextModel* model);

	/// <summary>
	/// Same shape as GetModelTreeView.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.TreeNodeView* GetModelTreeRootView(wb.WBContextModel* model);

	/// <summary>
	/// Same shape as the two model tree view getters above.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.TreeNodeView* GetModelTreeSelectionView(wb.WBContextModel* model);

	/// <summary>
	/// Returns wb.PhysicalOverviewBE, a different pointer type from the wb.OverviewBE the overview
	/// calls take. Mixing them needs an explicit cast in C#.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe wb.PhysicalOverviewBE* GetPhysicalOverview(wb.WBContextUI* ui);

	/// <summary>
	/// Takes the CommandUI from GetCommandUi and a NativeText.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetCommandText(wb.CommandUI* commandUi, NativeLayouts.NativeText* text);

	/// <summary>
	/// SetCommandEnabledHandler takes the same CommandHandler type, so the two can be swapped
	/// without a compile error.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetCommandHandler(wb.CommandUI* commandUi, NativeLayouts.CommandHandler* handler);

	/// <summary>
	/// Same signature as SetCommandHandler.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetCommandEnabledHandler(wb.CommandUI* commandUi, NativeLayouts.CommandHandler* handler);

	/// <summary>
	/// The callbacks and options arguments share types with CloneFrontendCallbacks and with
	/// ParseWbCommandLine or CloneWbOptions. The result is read as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool InitializeWbUi(wb.WBContextUI* ui, wb.WBFrontendCallbacks* callbacks, wb.WBOptions* options);

	/// <summary>
	/// The visible flag is a one-byte bool, and the UI pointer type comes back.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe wb.WBContextUI* SetWbContextUiVisible(wb.WBContextUI* ui, [MarshalAs(UnmanagedType.U1)] bool visible);

	/// <summary>
	/// The arguments form an argv-style array of narrow C-string pointers, and argumentCount must
	/// match its length. The exit code is written through an int pointer, so a local's address can
	/// be passed. The result is read as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool ParseWbCommandLine(wb.WBOptions* options, sbyte** arguments, int argumentCount, int* exitCode);

	/// <summary>
	/// PreserveSig tells the runtime to use the signature exactly as written, with no
	/// HRESULT-to-exception rewriting. The size is a ulong byte count.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void* AllocateZeroedMemory(ulong size);

	/// <summary>
	/// Returns a WBOptions pointer with no caller storage, usable by InitializeWbUi and
	/// ApplyWbOptions.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe wb.WBOptions* CloneWbOptions(wb.WBOptions* options);

	/// <summary>
	/// SaveDiagramOptions and LoadDiagramOptions have the same single-argument shape.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ResetDiagramOptions(wb.DiagramOptionsBE* options);

	/// <summary>
	/// Takes the same options pointer as ResetDiagramOptions.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SaveDiagramOptions(wb.DiagramOptionsBE* options);

	/// <summary>
	/// Same shape as SaveDiagramOptions.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void LoadDiagramOptions(wb.DiagramOptionsBE* options);

	/// <summary>
	/// The flags are a 32-bit int, the same width GetDiagramOptionFlags returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetDiagramOptionFlags(wb.DiagramOptionsBE* options, int flags);

	/// <summary>
	/// The level is an int, which GetDiagramOptionLevel returns in the same form.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetDiagramOptionLevel(wb.DiagramOptionsBE* options, int level);

	/// <summary>
	/// Returns the int form that SetDiagramOptionFlags takes.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe int GetDiagramOptionFlags(wb.DiagramOptionsBE* options);

	/// <summary>
	/// Returns an int, matching SetDiagramOptionLevel's parameter.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe int GetDiagramOptionLevel(wb.DiagramOptionsBE* options);

	/// <summary>
	/// Takes a NativeText name. GetDiagramOptionName reads it back into caller storage.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void SetDiagramOptionName(wb.DiagramOptionsBE* options, NativeLayouts.NativeText* name);

	/// <summary>
	/// The result parameter is caller storage for the name.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* GetDiagramOptionName(wb.DiagramOptionsBE* options, NativeLayouts.NativeText* result);

	/// <summary>
	/// The apply flag crosses as a one-byte bool. The returned ModelOptions type is what
	/// InitDiagramOptions takes.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.ModelOptions* ApplyModelOptions(wb.WBContextModel* model, NativeInterop.ModelOptions* options, [MarshalAs(UnmanagedType.U1)] bool apply);

	/// <summary>
	/// The order is options storage, canvas view, model options, then context. The returned pointer
	/// has the options type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe wb.DiagramOptionsBE* InitDiagramOptions(wb.DiagramOptionsBE* options, mdc.CanvasView* view, NativeInterop.ModelOptions* modelOptions, wb.WBContext* context);

	/// <summary>
	/// The result is read as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsFormVisible(mforms.Form* form);

	/// <summary>
	/// Takes a form pointer such as GetActiveForm returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ShowForm(mforms.Form* form);

	/// <summary>
	/// Takes no arguments, so the form it returns is chosen entirely on the native side.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe mforms.Form* GetActiveForm();

	/// <summary>
	/// Same single-form signature as ShowForm.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void CloseForm(mforms.Form* form);

	/// <summary>
	/// The result parameter is caller storage for the title.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* GetWbContextTitle(wb.WBContext* context, NativeLayouts.NativeText* result);

	/// <summary>
	/// CloseWbContextWindow has the same signature.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void OpenWbContextWindow(wb.WBContext* context);

	/// <summary>
	/// Same shape as OpenWbContextWindow.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void CloseWbContextWindow(wb.WBContext* context);

	/// <summary>
	/// The UI comes first and the options second, the same types InitializeWbUi takes.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ApplyWbOptions(wb.WBContextUI* ui, wb.WBOptions* options);

	/// <summary>
	/// Takes only the model pointer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void RefreshModelView(wb.WBContextModel* model);

	/// <summary>
	/// The result parameter is caller storage for a WbEntity.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.WbEntity* GetWbEntity(wb.WBContext* context, NativeInterop.WbEntity* result);

	/// <summary>
	/// The result parameter is caller storage for the copy buffer.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.UiCopyBuffer* GetUiCopyBuffer(wb.WBContextUI* ui, NativeInterop.UiCopyBuffer* result);

	/// <summary>
	/// The create flag is a one-byte bool placed after the result storage.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.UiCustomEntry* GetUiCustomEntry(wb.WBContextUI* ui, NativeLayouts.UiCustomEntry* result, [MarshalAs(UnmanagedType.U1)] bool create);

	/// <summary>
	/// The name, callback and opaque state blob are passed by pointer in that order after the
	/// CommandUI.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void RegisterCommand(wb.CommandUI* commandUi, NativeLayouts.NativeText* name, boost.CommandCallback* callback, boost.OpaqueBlob083* state);

	/// <summary>
	/// Takes a name as well as the form, and reads the result as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsDiagramLocked(wb.ModelDiagramForm* form, NativeLayouts.NativeText* name);

	/// <summary>
	/// GetFocusedUiForm has the identical signature, so the compiler cannot tell them apart.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe bec.UIForm* GetActiveUiForm(wb.WBContextUI* ui);

	/// <summary>
	/// Same shape as GetActiveUiForm.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe bec.UIForm* GetFocusedUiForm(wb.WBContextUI* ui);

	/// <summary>
	/// Takes only the CommandUI.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ClearCommands(wb.CommandUI* commandUi);

	/// <summary>
	/// DeactivateUi has the same shape, and IsUiActive reads the related state back.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ActivateUi(wb.WBContextUI* ui);

	/// <summary>
	/// Same signature as ActivateUi.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void DeactivateUi(wb.WBContextUI* ui);

	/// <summary>
	/// The result is read as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsUiActive(wb.WBContextUI* ui);

	/// <summary>
	/// The one-byte bool result follows the same rule as the other context predicates.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsWbContextBusy(wb.WBContext* context);

	/// <summary>
	/// The result is read as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsWbContextReadOnly(wb.WBContext* context);

	/// <summary>
	/// The result is read as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsWbContextLoaded(wb.WBContext* context);

	/// <summary>
	/// Under the Win32 pattern these names follow, a section is initialized once before use, each
	/// enter is matched by a leave on the same thread, and it is deleted after the last leave.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void InitializeCriticalSection(boost.signals2.critical_section* section);

	/// <summary>
	/// Takes the same critical_section pointer as the initialize, enter and leave calls.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void DeleteCriticalSection(boost.signals2.critical_section* section);

	/// <summary>
	/// Takes the dispatcher from GetGrtDispatcher, and the result is read as a one-byte bool.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static extern unsafe bool IsDispatcherRunning(bec.GRTDispatcher* dispatcher);

	/// <summary>
	/// The source text comes first and the caller's result storage second, the reverse of the
	/// owner-then-result order elsewhere only in name.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* GetBcaName(NativeInterop.NativeBcaText* text, NativeLayouts.NativeText* result);

	/// <summary>
	/// Reads a double from the internal Double type that CreateDoubleValue returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe double GetDoubleValue(NativeInterop.@internal.Double* value);

	/// <summary>
	/// Two Type values in expected, actual order, both passed by value.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.type_error* AppendTypePairError(NativeInterop.type_error* error, NativeInterop.Type expected, NativeInterop.Type actual);

	/// <summary>
	/// Takes the type_error pointer that the Append calls return.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ClearTypeErrors(NativeInterop.type_error* error);

	/// <summary>
	/// Target first, source second, both type_error pointers.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.type_error* MergeTypeErrors(NativeInterop.type_error* target, NativeInterop.type_error* source);

	/// <summary>
	/// Appends NativeText. AppendBcaNarrow is the variant that takes a raw narrow string.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.NativeBcaText* AppendBcaText(NativeInterop.NativeBcaText* text, NativeLayouts.NativeText* value);

	/// <summary>
	/// Takes the double by value and returns the internal Double pointer type.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.@internal.Double* CreateDoubleValue(double value);

	/// <summary>
	/// Returns a new TypeSpec pointer, the type ReleaseTypeSpec takes.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.TypeSpec* CloneTypeSpec(NativeInterop.TypeSpec* typeSpec);

	/// <summary>
	/// The result storage comes between the object and the property name.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* GetObjectProperty(NativeInterop.@internal.Object* source, NativeLayouts.NativeText* result, NativeLayouts.NativeText* name);

	/// <summary>
	/// Target first, source second, both NativeBcaText pointers.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.NativeBcaText* ConcatBca(NativeInterop.NativeBcaText* target, NativeInterop.NativeBcaText* source);

	/// <summary>
	/// Takes the BaseListRef type that CloneListRef and ConcatListRefs return.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ReleaseListRef(NativeInterop.BaseListRef* list);

	/// <summary>
	/// The grt comes from GetGrtFromObject or GetGrtFromList. The returned MetaClass pointer feeds
	/// IsMetaClassAssignable.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.MetaClass* FindMetaClass(NativeInterop.GRT* grt, NativeLayouts.NativeText* name);

	/// <summary>
	/// It must be called on a section set up with InitializeCriticalSection.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void EnterCriticalSection(boost.signals2.critical_section* section);

	/// <summary>
	/// Each call matches one earlier EnterCriticalSection on the same section.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void LeaveCriticalSection(boost.signals2.critical_section* section);

	/// <summary>
	/// Takes a raw sbyte* narrow string instead of NativeText.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeInterop.NativeBcaText* AppendBcaNarrow(NativeInterop.NativeBcaText* text, sbyte* value);

	/// <summary>
	/// Takes the NativeBcaText pointer type that the Bca append and concat calls return.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void ReleaseBca(NativeInterop.NativeBcaText* text);

	/// <summary>
	/// Returns an untyped void* from the canvas view. Nothing in the signature says what it points
	/// to.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void* GetCanvasNativeHandle(mdc.CanvasView* view);

	/// <summary>
	/// Returns a new callbacks pointer, the type InitializeWbUi and DisposeFrontendCallbacks take.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe wb.WBFrontendCallbacks* CloneFrontendCallbacks(wb.WBFrontendCallbacks* callbacks);

	/// <summary>
	/// Takes the WBFrontendCallbacks pointer type CloneFrontendCallbacks returns.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe void DisposeFrontendCallbacks(wb.WBFrontendCallbacks* callbacks);

	/// <summary>
	/// Same shape as GetObjectDescription: an internal Object in, and a NativeText pointer out
	/// without caller storage.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[DllImport("",EntryPoint="",SetLastError=true,CallingConvention=CallingConvention.Cdecl)]
	internal static extern unsafe NativeLayouts.NativeText* GetObjectText(NativeInterop.@internal.Object* source);
}
