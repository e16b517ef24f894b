/*
 * Checks, through Overview, how the native overview selects, adds and deletes items and reports
 * detail field counts. Node ids are positions, and Host.Items shows which items survive.
 */
using MySQL.Workbench;
using Xunit;

namespace BackEnd.Tests
{
  public unsafe class OverviewTests
  {
    [Fact]
    public void MarkedSelectionIsDeleted()
    {
      using (var overview = new Overview(Host.make_overview(5, 2)))
      {
        overview.select_node(Host.Node(1));
        // Without marking, this selection replaces the previous one, leaving only item 0.
        overview.select_node(Host.Node(0));
        overview.begin_selection_marking();
        overview.select_node(Host.Node(2));
        overview.select_node(Host.Node(4));
        overview.end_selection_marking();
        overview.begin_selection_marking();
        // Selecting an already selected item while marking removes it, so the selection becomes
        // items 2 and 4.
        overview.select_node(Host.Node(0));
        overview.end_selection_marking();

        Assert.True(overview.request_delete_selection());
        // Deleting positions 2 and 4 out of 0–4 leaves items 0, 1 and 3.
        Assert.Equal(new[] { 0, 1, 3 }, Host.Items(overview));
        Assert.False(overview.request_delete_selection());
      }
    }

    [Fact]
    public void AnAddRequestAddsOnlyOnTheAddNode()
    {
      using (var overview = new Overview(Host.make_overview(3, 4)))
      {
        Assert.False(overview.request_add_object(Host.Node(1)));
        // With 3 items, position 3 is the add node, and the new item takes that position.
        Assert.True(overview.request_add_object(Host.Node(3)));
        Assert.Equal(new[] { 0, 1, 2, 3 }, Host.Items(overview));
        Assert.Equal(4, overview.get_details_field_count(Host.Node(3)));
        // Position 4 is now the add node, which has no detail fields.
        Assert.Equal(0, overview.get_details_field_count(Host.Node(4)));
      }
    }

    [Fact]
    public void ADeleteRequestDeletesOnlyAnItem()
    {
      using (var overview = new Overview(Host.make_overview(3, 0)))
      {
        Assert.True(overview.request_delete_object(Host.Node(1)));
        // After the first delete only 2 items remain, so position 2 is the add node and cannot be
        // deleted.
        Assert.False(overview.request_delete_object(Host.Node(2)));
        Assert.Equal(new[] { 0, 2 }, Host.Items(overview));
      }
    }

    [Fact]
    public void DeletingAnEmptySelectionReturnsFalse()
    {
      using (var overview = new Overview(Host.make_overview(2, 0)))
        Assert.False(overview.request_delete_selection());
    }

    [Fact]
    public void DisposeReleasesTheNativeOverviewOnce()
    {
      var overview = new Overview(Host.make_overview(1, 0));
      overview.Dispose();
      // Dispose nulls the pointer, which is why the second call below does nothing.
      Assert.True(overview.get_unmanaged_object() == null);
      overview.Dispose();
    }
  }
}
