/*
 * A plain stand-in for the native back end: the whole application core that hosts this library,
 * which is not rebuilt here. It holds only the entries that the wrappers call, each written from
 * its calling wrapper method, and at the end the host's part, through which the tests and the
 * example create back-end objects as the real host would. The library never calls the host's part.
 * Several entry names do not match their caller's purpose: each follows its caller, named above it.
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
int GetHistoryEntryCount(DbSqlEditorHistory *history) { return history->current_entry; }

/* Called by DbSqlEditorHistoryWrapper.current_entry(int): sets that index. */
void SetHistoryFlags(DbSqlEditorHistory *history, int index) { history->current_entry = index; }

/* The host's part, for the tests and the example. */

DbSqlEditorHistory *make_history(void) { return calloc(1, sizeof(DbSqlEditorHistory)); }
