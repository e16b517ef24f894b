/*
 * Checks that a DelegateSlotHandle's native slot calls the managed delegate with each value and
 * that Dispose destroys the slot once. It also checks that DelegateCallbackBridge delivers native
 * strings whole, both inline and heap-stored, along with their flags.
 */
using System.Collections.Generic;
using MySQL.Grt;
using Xunit;

namespace BackEnd.Tests
{
  public unsafe class DelegateSlotTests
  {
    [Fact]
    public void TheSlotReachesTheManagedDelegateWithEachValue()
    {
      var values = new List<int>();
      using (var handle = new DelegateSlotHandle(values.Add))
      {
        boost.NativeDelegateSlot* slot = handle.get_slot();
        Host.invoke_slot(slot, 4);
        Host.invoke_slot(handle.get_slot(), -1);
        // get_slot builds the slot only on its first call, so later calls return the same pointer.
        Assert.True(slot == handle.get_slot());
      }
      Assert.Equal(new[] { 4, -1 }, values);
    }

    [Fact]
    public void DisposeDestroysTheSlotOnce()
    {
      int before = Host.live_slots();
      var handle = new DelegateSlotHandle(value => { });
      handle.get_slot();
      Assert.Equal(before + 1, Host.live_slots());
      handle.Dispose();
      Assert.Equal(before, Host.live_slots());
      // Dispose clears the slot, so a second call leaves the live count unchanged.
      handle.Dispose();
      Assert.Equal(before, Host.live_slots());
    }

    [Fact]
    public void TextsArriveWholeWithTheirFlags()
    {
      var texts = new List<string>();
      var bridge = new DelegateCallbackBridge((text, flag) => texts.Add(text + ":" + flag));
      Host.call_with_text(bridge.native_callback, "short", true);
      // The é takes two UTF-8 bytes, so this 15-character text is 16 bytes long. That is the size
      // at which NativeTextToString's capacity check moves from inline bytes to the heap pointer.
      Host.call_with_text(bridge.native_callback, "exactly sixteén", false);
      Assert.Equal(new[] { "short:True", "exactly sixteén:False" }, texts);
    }

    [Fact]
    public void AConstructedStringArrivesEmpty()
    {
      string received = null;
      var bridge = new DelegateCallbackBridge((text, marked) => received = text);
      NativeLayouts.NativeText native;
      // A freshly constructed native string has length 0, so the bridge must produce an empty
      // managed string.
      NativeLayouts.NativeText.ConstructString(&native);
      bool flag = true;
      bridge.native_callback(&native, &flag);
      Assert.Equal("", received);
    }
  }
}
