/* Stand-in for the native half of the module that the C runtime, Win32 and the module loader
 * provide on the original platform: memory, std::string (the 28-byte layout the module reads),
 * pointer encoding, and the DllMain pair. Pointers that the module keeps are 32-bit words, so all
 * memory handed out here lies below 2 GB. */
#define _GNU_SOURCE
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <sys/mman.h>
#include <sys/syscall.h>
#include <time.h>
#include <unistd.h>

#define HEADER 16
#define LOW_START 0x10000000u
#define LOW_END 0x80000000u

/* Each block is asked for at a hint below 2 GB that moves past the blocks handed out before it;
 * one that does not fit below 2 GB fails without moving the hint, and one that still lands higher
 * counts as a failed allocation. */
void *new(unsigned size)
{
	static uintptr_t next_hint = LOW_START;
	size_t total = (size_t)size + HEADER;
	size_t page = (size_t)sysconf(_SC_PAGESIZE);
	size_t room = (total + page - 1) & ~(page - 1);
	uintptr_t hint = __atomic_load_n(&next_hint, __ATOMIC_RELAXED);
	do {
		if (hint + room > LOW_END)
			return NULL;
	} while (!__atomic_compare_exchange_n(&next_hint, &hint, hint + room, 1, __ATOMIC_RELAXED, __ATOMIC_RELAXED));
	char *block = mmap((void *)hint, total, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS, -1, 0);
	if (block == MAP_FAILED)
		return NULL;
	if ((uintptr_t)block + total > LOW_END) {
		munmap(block, total);
		return NULL;
	}
	*(size_t *)block = total;
	return block + HEADER;
}

void delete(void *p)
{
	if (p != NULL)
		munmap((char *)p - HEADER, *(size_t *)((char *)p - HEADER));
}

/* The C runtime's default handler: report, then end the process as abort does. */
void _invalid_parameter_noinfo(void)
{
	fputs("Invalid parameter passed to a C runtime function.\n", stderr);
	fflush(NULL);
	_exit(3);
}

int memmove_s(void *dest, unsigned size, const void *src, unsigned count)
{
	if (count == 0)
		return 0;
	if (dest == NULL || src == NULL || count > size) {
		_invalid_parameter_noinfo();
		return count > size ? ERANGE : EINVAL;
	}
	memmove(dest, src, count);
	return 0;
}

static uintptr_t pointer_cookie(void)
{
	static uintptr_t cookie;
	if (cookie == 0)
		cookie = ((uintptr_t)time(NULL) * 2654435761u) ^ (uintptr_t)getpid() ^ ((uintptr_t)&cookie | 1);
	return cookie;
}

void *_encode_pointer(void *p)
{
	return (void *)((uintptr_t)p ^ pointer_cookie());
}

void *_decode_pointer(void *p)
{
	return (void *)((uintptr_t)p ^ pointer_cookie());
}

/* Ends the C runtime without ending the process: the stand-in's only pending work is buffered output. */
void _cexit(void)
{
	fflush(NULL);
}

unsigned GetCurrentThreadId(void)
{
	return (unsigned)syscall(SYS_gettid);
}

/* std::string: a proxy word at 0, text inline at 4 while it fits 15 characters, else a pointer
 * word there; the size at 20 and the capacity at 24. */
#define INLINE_ROOM 15
#define TEXT_WORD(s) (*(uint32_t *)((char *)(s) + 4))
#define SIZE(s) (*(uint32_t *)((char *)(s) + 20))
#define CAPACITY(s) (*(uint32_t *)((char *)(s) + 24))

char *aku(void *s)
{
	return CAPACITY(s) > INLINE_ROOM ? (char *)(uintptr_t)TEXT_WORD(s) : (char *)s + 4;
}

void akt(void *s)
{
	if (CAPACITY(s) > INLINE_ROOM)
		delete((void *)(uintptr_t)TEXT_WORD(s));
	CAPACITY(s) = INLINE_ROOM;
	SIZE(s) = 0;
	*((char *)s + 4) = 0;
}

void *amc(void *s, void *source)
{
	uint32_t size = SIZE(source);
	if (s == source)
		return s;
	if (size > CAPACITY(s)) {
		char *text = new(size + 1);
		akt(s);
		TEXT_WORD(s) = (uint32_t)(uintptr_t)text;
		CAPACITY(s) = size;
	}
	memmove(aku(s), aku(source), size);
	aku(s)[size] = 0;
	SIZE(s) = size;
	return s;
}

void amr(void *s, void *source)
{
	amc(s, source);
}

void *aks(void *s, void *source)
{
	memset(s, 0, 28);
	CAPACITY(s) = INLINE_ROOM;
	return amc(s, source);
}

/* The module's DllMain pair, called by the module as the loader would: one line a call. */
static const char *reason_name(unsigned reason)
{
	return reason == 1 ? "attach" : reason == 0 ? "detach" : "other";
}

int AfxIsModuleDll(void)
{
	return 1;
}

/* The default load address of a 32-bit DLL stands for the module's instance handle. */
void *AfxGetInstanceHandleHelper(void)
{
	return (void *)0x10000000;
}

int InternalDllMain(void *instance, unsigned reason, void *reserved)
{
	printf("InternalDllMain %s\n", reason_name(reason));
	fflush(stdout);
	return 1;
}

int RawDllMain(void *instance, unsigned reason, void *reserved)
{
	printf("RawDllMain %s\n", reason_name(reason));
	fflush(stdout);
	return 1;
}
