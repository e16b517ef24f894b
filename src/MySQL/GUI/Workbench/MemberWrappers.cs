using System;
using MySQL.Base;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace MySQL.GUI.Workbench
{
  #region DbSqlEditorHistoryWrapper

  /// <summary>
  /// Provides access to the backend c.DbSqlEditorHistory base class.
  /// </summary>
  public class DbSqlEditorHistoryWrapper : IDisposable
  {

    private MySQL.Grt.HistoryHandle _ref;
    /// <summary>
    /// Starts as null, and the accessors return whatever is stored, including null.
    /// </summary>
    private MySQL.Grt.VarGridModelWrapper _entries_model = null;
    private MySQL.Grt.VarGridModelWrapper _details_model = null;

    /// <summary>
    /// Wraps the native history that history holds; Dispose releases it.
    /// </summary>
    public DbSqlEditorHistoryWrapper(MySQL.Grt.HistoryHandle history)
    {
      _ref = history;
    }

    /// <summary>
    /// The unmanaged ref that can contain an instance of a c::DbSqlEditorHistory or a derived class.
    /// </summary>
    public MySQL.Grt.HistoryHandle GetHistoryHandle()
    {
      return _ref;
    }

    void ReleaseRef()
    {
      // A wrapper that never received a handle can still be disposed without error.
      if (_ref != null)
        _ref.Dispose();
    }

    /// <summary>
    /// Flat model of all history entries
    /// </summary>
    public MySQL.Grt.VarGridModelWrapper entries_model()
    {
      return _entries_model;
    }

    /// <summary>
    /// Flat model of history entry details
    /// </summary>
    public MySQL.Grt.VarGridModelWrapper details_model()
    {
      return _details_model;
    }

      #region Member accessors

    /// <summary>
    /// Index of the entry that has details displayed
    /// </summary>
    public unsafe System.Int32 current_entry()
    {
      // _ref is dereferenced without a check, so this needs a live handle.
      return global::Module1.GetCurrentHistoryEntry(_ref.op_MemberSelection());
    }

    /// <summary>
    /// Sets the index of the entry that has details displayed
    /// </summary>
    public unsafe void current_entry(System.Int32 index)
    {
      global::Module1.SetCurrentHistoryEntry(_ref.op_MemberSelection(), index);
    }

    #endregion

    #region Dispose implementation

    /// <summary>
    /// A generic Dispose wrapper for handle allocated unmanaged objects.
    /// </summary>
    /// <param name="disposing">Whether this is a dispose (true) or finalize (false) call. Used to determine whether any references to other objects can be accessed.</param>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // Only an explicit Dispose releases _ref. A finalize call leaves that managed handle to its
      // own cleanup.
      if (disposing)
        ReleaseRef();
    }
    /// <summary>
    /// Implementation of IDisposable for unmanaged c.DbSqlEditorHistory class and derived classes.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      // After an explicit release, the finalizer has nothing further to do.
      GC.SuppressFinalize(this);
    }

    #endregion
  }
  #endregion
}

namespace bec
{
  #region bec.NodeId

  /// <summary>
  /// Size = 8 must match the native object's size, because instances are passed to native code only
  /// by pointer. m_dummy just reserves that storage and is never read here.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 8)]
  [NativeCppClass]
  public struct NodeId
  {
    private long m_dummy;

    /// <summary>
    /// Copies go through the native routine, not a bitwise struct copy, because the bytes are
    /// opaque to managed code.
    /// </summary>
    [SpecialName]
    public static unsafe void AssignFrom(NodeId* target, NodeId* source)
    {
      global::Module1.CopyNodeId(target, source);
    }

    [SpecialName]
    public static unsafe void ReleaseNode(NodeId* node)
    {
      global::Module1.ReleaseNodeId(node);
    }
  }

  #endregion
}

namespace NativeLayouts
{
  #region NativeLayouts.NativeText

  /// <summary>
  /// Size = 32 reserves native storage well beyond the single 8-byte field. Shrinking it would let
  /// native code write past the end of the struct.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 32)]
  [NativeCppClass]
  [UnsafeValueType]
  public struct NativeText
  {
    private long m_dummy;

    [SpecialName]
    public static unsafe void ConstructString(NativeText* text)
    {
      // Constructs the native string in place inside storage the caller has already reserved.
      global::Module1.ConstructNativeText(text, true, 0UL);
    }
  }

  #endregion

  #region NativeLayouts.NativeHandle

  [NativeCppClass]
  struct NativeHandle
  {

    [SpecialName]
    public static unsafe void CopyFrom(NativeHandle* target, NativeHandle* source)
    {
    }
  }

  #endregion
}

namespace MySQL.Workbench
{
  #region MySQL.Workbench.Overview

  /// <summary>
  /// Overview tree control
  /// </summary>
  public partial class Overview : MySQL.Grt.TreeModelWrapper
  {

    /// <summary>
    /// The corresponding user interface.
    /// </summary>
    /// <remarks>
    /// The UI of the Overview is a tree control
    /// </remarks>
    protected OverviewUIForm uiform;
    /// <summary>
    /// Every native call below passes this cast pointer, so none of them may run after the base has
    /// disposed unmanaged_object.
    /// </summary>
    public unsafe wb.OverviewBE* get_unmanaged_object()
    {
      return (wb.OverviewBE*)unmanaged_object;
    }

    private unsafe void DisposeUIForm()
    {
      uiform.init(null);
      if (uiform != null)
        uiform.Dispose();
    }

    /// <summary>
    /// The user interface for the Overview.
    /// </summary>
    /// <remarks>
    /// This object can be used for accessing platform specific properties (e.g. fonts or colors)
    /// that cannot be accessed from a Model.
    /// </remarks>
    public MySQL.Base.UIForm get_uiform()
    {
      return uiform;
    }

    /// <summary>
    /// `Selects` an item node (or an add node) in the Overview.
    /// </summary>
    public unsafe void select_node(MySQL.Grt.NodeIdWrapper node)
    {
      // node must be non-null, and its unmanaged_object is passed to native code as a bec.NodeId
      // pointer.
      global::Module1.SelectOverviewNode(get_unmanaged_object(), (bec.NodeId*)node.unmanaged_object);
    }

    /// <summary>
    /// `Focues` an item node (or an add node) in the Overview.
    /// </summary>
    public unsafe void focus_node(MySQL.Grt.NodeIdWrapper node)
    {
      global::Module1.FocusOverviewNode(get_unmanaged_object(), (bec.NodeId*)node.unmanaged_object);
    }

    /// <summary>
    /// Enables inverse selection while pressing the CTRL key.
    /// </summary>
    /// <remarks>
    /// When a mouse button is pressed or released the selection is computed as the logical exclusive or of the
    /// current selection and the selection stored by the last call to begin_selection_marking().
    /// </remarks>
    public unsafe void begin_selection_marking()
    {
      global::Module1.BeginOverviewSelectionMarking(get_unmanaged_object());
    }

    /// <summary>
    /// Disables inverse selection while pressing the CTRL key.
    /// </summary>
    public unsafe void end_selection_marking()
    {
      global::Module1.EndOverviewSelectionMarking(get_unmanaged_object());
    }

    /// <summary>
    /// Should be the response to a command from the tree to add a new item to the model.
    /// </summary>
    /// <returns>
    /// Returns true if the specified node should be added into the tree directly after this call,
    /// false otherwise.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool request_add_object(MySQL.Grt.NodeIdWrapper node)
    {
      return global::Module1.RequestAddOverviewObject(get_unmanaged_object(), (bec.NodeId*)node.unmanaged_object);
    }

    /// <summary>
    /// Should be the response to a command from the tree to delete an item to the model.
    /// </summary>
    /// <returns>
    /// Returns true if the specified node should be removed from the tree directly after this call,
    /// false otherwise.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool request_delete_object(MySQL.Grt.NodeIdWrapper node)
    {
      return global::Module1.RequestDeleteOverviewObject(get_unmanaged_object(), (bec.NodeId*)node.unmanaged_object);
    }

    /// <summary>
    /// Should be the response to a command from the tree to delete items from the model.
    /// </summary>
    /// <returns>
    /// Returns true if the selected nodes should be removed from the tree directly after this call,
    /// false otherwise.
    /// </returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool request_delete_selection()
    {
      // Any nonzero count, including a negative one, yields true.
      if (global::Module1.DeleteOverviewSelection(get_unmanaged_object()) == 0)
        return false;
      else
        return true;
    }

    public unsafe System.Int32 get_details_field_count(MySQL.Grt.NodeIdWrapper node)
    {
      return global::Module1.GetOverviewDetailsFieldCount(get_unmanaged_object(), (bec.NodeId*)node.unmanaged_object);
    }

    #region Dispose implementation

    /// <summary>
    /// A generic Dispose wrapper for handle allocated unmanaged objects.
    /// </summary>
    /// <param name="disposing">Whether this is a dispose (true) or finalize (false) call. Used to determine whether any references to other objects can be accessed.</param>
    [HandleProcessCorruptedStateExceptions]
    protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // The UI form is a managed object, so it is disposed only on an explicit Dispose. A finalize
      // call releases just the base.
      if (disposing)
        try
        {
          // The UI form is disposed first. base.Dispose(true) sits in finally, so the native
          // object is still released if form disposal throws.
          DisposeUIForm();
        }
        finally
        {
          base.Dispose(true);
        }
      else
        base.Dispose(false);
    }

    #endregion

    #region Overview.DisplayMode wrapper enum

    /// <summary>
    /// Display modes
    /// </summary>
    public enum DisplayMode
    {
      /// <summary>
      /// None is 0, the default value of an uninitialised DisplayMode.
      /// </summary>
      None,
      LargeIcon,
      SmallIcon,
      List,
    }

    #endregion

    #region Overview.Columns wrapper enum

    public enum Columns
    {
      Label,
      NodeType,
      ChildNodeType,
      Expanded,
      Height,
      DisplayMode,
      /// <summary>
      /// Detail field columns start at 100, leaving room after the fixed columns, which occupy 0 to
      /// 5 (DisplayMode is 5).
      /// </summary>
      FirstDetailField = 100,
    }

    #endregion

    #region Overview.NodeType wrapper enum

    public enum NodeType
    {
      Root,
      Division,
      Group,
      Section,
      Item,
    }

    #endregion
  }
  #endregion
}
