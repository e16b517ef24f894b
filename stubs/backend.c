/*
 * A plain stand-in for the native back end: the whole application core that hosts this library,
 * which is not rebuilt here. It holds only the entries that the wrappers call, each written from
 * its calling wrapper method, and at the end the host's part, through which the tests and the
 * example create back-end objects as the real host would. The library never calls the host's part.
 * Each entry follows its calling wrapper method, named above it.
 */
#include <stdbool.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

/* Memory: Module1.@new and Module1.delete. */
void *new(size_t size) { return malloc(size); }
void delete(void *block) { free(block); }

/* SQL editor history: the index of the entry whose details are shown. */
typedef struct { int current_entry; } DbSqlEditorHistory;

/* Read by DbSqlEditorHistoryWrapper.current_entry(). */
int GetCurrentHistoryEntry(DbSqlEditorHistory *history) { return history->current_entry; }

/* Called by DbSqlEditorHistoryWrapper.current_entry(int): sets that index. */
void SetCurrentHistoryEntry(DbSqlEditorHistory *history, int index) { history->current_entry = index; }

/* bec::NodeId, 8 bytes: here the index of an overview item. */
typedef struct { int64_t index; } NodeId;

/* Called by bec.NodeId.AssignFrom. */
NodeId *CopyNodeId(NodeId *target, NodeId *source) { *target = *source; return target; }

/* Called by bec.NodeId.ReleaseNode. */
void ReleaseNodeId(NodeId *node) { node->index = -1; }

/* The overview: a flat list of items; the add node is the one just past the last item. */
#define MAX_ITEMS 256
typedef struct { int id; bool selected, marked; } Item;
typedef struct {
  int count, fields, focused, next_id;
  bool marking;              /* between begin_selection_marking and end_selection_marking */
  Item items[MAX_ITEMS];     /* marked: the selection when marking began */
} OverviewBE;

static int item_index(OverviewBE *overview, NodeId *node)
{
  return node->index >= 0 && node->index < overview->count ? (int)node->index : -1;
}

static void remove_item(OverviewBE *overview, int i)
{
  memmove(&overview->items[i], &overview->items[i + 1], (overview->count - i - 1) * sizeof(Item));
  overview->count--;
}

/* Called by Overview.select_node: while selection marking is on, the item's selection is the
   marked selection inverted for that item; else it becomes the only selected item. */
void SelectOverviewNode(OverviewBE *overview, NodeId *node)
{
  int i = item_index(overview, node);
  if (i < 0)
    return;
  if (overview->marking) {
    overview->items[i].selected = !overview->items[i].marked;
    return;
  }
  for (int j = 0; j < overview->count; j++)
    overview->items[j].selected = j == i;
}

/* Called by Overview.focus_node. */
void FocusOverviewNode(OverviewBE *overview, NodeId *node) { overview->focused = item_index(overview, node); }

/* Called by Overview.begin_selection_marking: keeps the current selection. */
void BeginOverviewSelectionMarking(OverviewBE *overview)
{
  overview->marking = true;
  for (int j = 0; j < overview->count; j++)
    overview->items[j].marked = overview->items[j].selected;
}

/* Called by Overview.end_selection_marking. */
void EndOverviewSelectionMarking(OverviewBE *overview) { overview->marking = false; }

/* Called by Overview.request_add_object: adds an item when asked on the add node. */
bool RequestAddOverviewObject(OverviewBE *overview, NodeId *node)
{
  if (node->index != overview->count || overview->count == MAX_ITEMS)
    return false;
  overview->items[overview->count++] = (Item){ overview->next_id++, false, false };
  return true;
}

/* Called by Overview.request_delete_object: deletes the node's item. */
bool RequestDeleteOverviewObject(OverviewBE *overview, NodeId *node)
{
  int i = item_index(overview, node);
  if (i < 0)
    return false;
  remove_item(overview, i);
  return true;
}

/* Called by Overview.request_delete_selection: deletes the selected items, returns how many. */
int DeleteOverviewSelection(OverviewBE *overview)
{
  int deleted = 0;
  for (int j = overview->count - 1; j >= 0; j--)
    if (overview->items[j].selected) {
      remove_item(overview, j);
      deleted++;
    }
  return deleted;
}

/* Called by Overview.get_details_field_count: the number of detail fields of the node. */
int GetOverviewDetailsFieldCount(OverviewBE *overview, NodeId *node) { return item_index(overview, node) < 0 ? 0 : overview->fields; }

/* A slot (boost::function<void(int*)>) around a managed delegate's function pointer. */
typedef struct { void (*callback)(int *); } DelegateSlot;
static int live_slot_count;

/* Called by DelegateSlotWrapper.get_slot: builds the slot in the 32 bytes it allocated. */
DelegateSlot *ConstructDelegateSlot(DelegateSlot *slot, void (*callback)(int *))
{
  slot->callback = callback;
  live_slot_count++;
  return slot;
}

/* Called by DelegateSlotWrapper.destroy_slot before it deletes the memory: destroys the callback. */
void DestroyDelegateSlot(DelegateSlot *slot)
{
  slot->callback = NULL;
  live_slot_count--;
}

/* std::string as NativeLayouts.NativeText lays it out (32 bytes): the heap pointer is used once
   the capacity is 16 or more. */
typedef struct {
  union { char text[16]; char *heap; } data;
  size_t length, capacity;
} NativeText;

/* Called by NativeText.ConstructString with (text, true, 0): constructs an empty string in
   the storage the caller reserved. */
void ConstructNativeText(NativeText *text, bool built, size_t length)
{
  text->data.text[0] = 0;
  text->length = 0;
  text->capacity = 15;
}

/* The host's part, for the tests and the example. */

DbSqlEditorHistory *make_history(void) { return calloc(1, sizeof(DbSqlEditorHistory)); }

/* An overview of `items` items (ids 0 to items - 1, at most MAX_ITEMS) with `fields` detail fields each. */
OverviewBE *make_overview(int items, int fields)
{
  OverviewBE *overview = calloc(1, sizeof(OverviewBE));
  overview->fields = fields;
  overview->focused = -1;
  while (overview->next_id < items && overview->count < MAX_ITEMS)
    overview->items[overview->count++].id = overview->next_id++;
  return overview;
}

/* The id of the item at index, or -1 past the last item. */
int overview_item(OverviewBE *overview, int index) { return index < overview->count ? overview->items[index].id : -1; }

void make_node_id(NodeId *node, int index) { node->index = index; }

void invoke_slot(DelegateSlot *slot, int value) { slot->callback(&value); }

int live_slots(void) { return live_slot_count; }

/* Builds a native string holding text and calls callback with it and flag. */
void call_with_text(void (*callback)(NativeText *, bool *), const char *text, bool flag)
{
  NativeText native;
  native.length = strlen(text);
  native.capacity = native.length < 16 ? 15 : native.length;
  char *chars = native.capacity < 16 ? native.data.text : (native.data.heap = malloc(native.length + 1));
  memcpy(chars, text, native.length + 1);
  callback(&native, &flag);
  if (native.capacity >= 16)
    free(native.data.heap);
}
