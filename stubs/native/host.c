/* Stand-in for the pieces of the access-control host that the module calls: its hardware manager,
 * mutex, logger pool, door controller (DRController), record framework and an output stream.
 * The host is not rebuilt: each piece does the plain work the module asks of it, and the few
 * functions not named by the module (HardwareMgr*, LogPool*, DRControllerLive, OutputStream*) let
 * the host's side (the example, the tests) look at what the module did. */
#include <stdlib.h>
#include <string.h>

/* Hardware manager: keeps what is registered with it. */
typedef struct {
	void *items[64];
	int count;
} HardwareMgr;

static HardwareMgr hardware_mgr;

HardwareMgr *apf(void)
{
	return &hardware_mgr;
}

int apg(HardwareMgr *mgr, void *hardware)
{
	if (mgr->count == 64)
		return -1;
	mgr->items[mgr->count++] = hardware;
	return 0;
}

int HardwareMgrCount(HardwareMgr *mgr)
{
	return mgr->count;
}

void *HardwareMgrAt(HardwareMgr *mgr, int index)
{
	return index >= 0 && index < mgr->count ? mgr->items[index] : NULL;
}

/* ACE_Thread_Mutex: a lock count; release fails (-1) when the mutex is not held. */
int alj(int *mutex)
{
	if (*mutex <= 0)
		return -1;
	--*mutex;
	return 0;
}

/* Logger pool: remembers the loggers deregistered from it. */
typedef struct {
	void *last_removed;
	int removed;
} LogPool;

static LogPool log_pool;

LogPool *apw(void)
{
	return &log_pool;
}

void apx(LogPool *pool, void *logger)
{
	pool->last_removed = logger;
	pool->removed++;
}

void *LogPoolLastRemoved(LogPool *pool)
{
	return pool->last_removed;
}

/* DRController: the room a door map node gives it (node offsets 24 to 1112); counts live copies. */
#define DRCONTROLLER_SIZE 1088
static int live_controllers;

void *alv(void *controller, const void *source)
{
	memmove(controller, source, DRCONTROLLER_SIZE);
	live_controllers++;
	return controller;
}

void amm(void *controller)
{
	live_controllers--;
}

int DRControllerLive(void)
{
	return live_controllers;
}

/* Record framework: the door device table's key info, and attribute null checks. The stand-in
 * keeps no attribute values, so every attribute reads as null. */
typedef struct {
	int key_count;
} TableKeyInfo;

static TableKeyInfo door_device_keys;

TableKeyInfo *alt(void)
{
	return &door_device_keys;
}

int amt(void *record, void *name, int nul)
{
	return 1;
}

/* Output stream: an ostream whose ios part is at the same address and whose buffer keeps what is
 * written to it. */
typedef struct {
	char *data;
	int size;
} StreamBuffer;

typedef struct {
	StreamBuffer *buffer;
} OutputStream;

StreamBuffer *amg(OutputStream *ios)
{
	return ios->buffer;
}

int amq(StreamBuffer *buffer, const char *text, int count)
{
	char *data = realloc(buffer->data, buffer->size + count);
	if (data == NULL)
		return 0;
	memcpy(data + buffer->size, text, count);
	buffer->data = data;
	buffer->size += count;
	return count;
}

OutputStream *OutputStreamNew(void)
{
	OutputStream *stream = calloc(1, sizeof *stream);
	stream->buffer = calloc(1, sizeof *stream->buffer);
	return stream;
}

const char *OutputStreamData(OutputStream *stream, int *size)
{
	*size = stream->buffer->size;
	return stream->buffer->data;
}
