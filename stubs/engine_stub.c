/*
 * Stand-in for the engine's native library, for tests and the example only. It is not the
 * renderer: it only owns the memory the wrappers read and write. Each PR_Get... function returns
 * the address of its own zero-filled global block, the same one for the whole process, and
 * Stub_Alloc hands out zeroed records, playing the engine's part of owning cameras, segments and
 * lists. The wrappers keep native addresses in int, so all of this memory lies below 2 GB.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <sys/mman.h>

#define ARENA_SIZE (64u << 20)
#define BLOCK_SIZE (64u << 10)
#define LOW_LIMIT 0x80000000u

static char *arena;
static size_t used;

static char *low_arena(void)
{
	uintptr_t hint;

	for (hint = 0x10000000u; hint + ARENA_SIZE <= LOW_LIMIT; hint += ARENA_SIZE) {
		void *p = mmap((void *)hint, ARENA_SIZE, PROT_READ | PROT_WRITE,
			       MAP_PRIVATE | MAP_ANONYMOUS, -1, 0);
		if (p == MAP_FAILED)
			continue;
		if ((uintptr_t)p + ARENA_SIZE <= LOW_LIMIT)
			return p;
		munmap(p, ARENA_SIZE);
	}
	fprintf(stderr, "engine stub: no memory below 2 GB\n");
	exit(1);
}

int Stub_Alloc(int size)
{
	size_t n = ((size_t)size + 15) & ~(size_t)15;
	char *p;

	if (!arena)
		arena = low_arena();
	if (size < 0 || n > ARENA_SIZE - used) {
		fprintf(stderr, "engine stub: out of record memory\n");
		exit(1);
	}
	p = arena + used;
	used += n;
	return (int)(uintptr_t)p;
}

static int block(int *address)
{
	if (!*address)
		*address = Stub_Alloc(BLOCK_SIZE);
	return *address;
}

static int pr_globals, input_globals, terrain_globals, level_info;

int PR_GetPRGlobals(void) { return block(&pr_globals); }
int PR_GetInputGlobals(void) { return block(&input_globals); }
int PR_GetTerrainEngineGlobals(void) { return block(&terrain_globals); }
int PR_GetLevelInfo(void) { return block(&level_info); }
