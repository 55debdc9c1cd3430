/*
 * Tests Module1's container helpers on 32-bit layouts that each test builds by hand from words at
 * fixed offsets, using memory from Module1's own new. The layouts are vectors of 28-byte strings
 * and of uints, a queue iterator, two tree iterators, the door map's assignment and a guard
 * release. Vectors keep three words: first at 12, last at 16 and end of room at 20. Tree nodes
 * keep left, parent and right links at 0, 4 and 8 and the key at 12.
 */
using System;
using System.Linq;
using NativeInterop;
using Xunit;

public class ContainerTests
{
	/// <summary>
	/// Strings are 28 bytes apart, so index 3 is offset 84: the end of a block of three.
	/// </summary>
	private static unsafe NativeBuffer* At(NativeBuffer* strings, int index)
	{
		return (NativeBuffer*)((byte*)strings + 28 * index);
	}

	[Fact]
	public unsafe void StringVectorIsBuiltCopiedAndCleared()
	{
		string[] texts = { "door-1", "a door name longer than fifteen", "c" };
		// values holds three strings in 84 bytes; storage has room for four in 112, and
		// CopyBackward later uses the fourth slot.
		NativeBuffer* values = (NativeBuffer*)Module1.@new(84);
		NativeBuffer* storage = (NativeBuffer*)Module1.@new(112);
		for (int i = 0; i < 3; i++)
		{
			Module1.ConstructCopy(null, At(storage, i), Native.InitString(At(values, i), texts[i]));
		}
		// last is set to slot 3 (three elements) and end of room to slot 4 (room for four).
		cv* vector = (cv*)Module1.@new(24);
		*(int*)((byte*)vector + 12) = (int)storage;
		*(int*)((byte*)vector + 16) = (int)At(storage, 3);
		*(int*)((byte*)vector + 20) = (int)At(storage, 4);
		Assert.False(Module1.IsEmptyVector(vector));
		// This text has 31 characters, over the inline capacity of 15, so the long form behind a
		// pointer word is read.
		Assert.Equal(texts[1], Native.Text(Module1.GetElementAt(vector, 1)));

		NativeBuffer* copies = (NativeBuffer*)Module1.@new(84);
		for (int i = 0; i < 3; i++)
		{
			Native.InitString(At(copies, i));
		}
		// CopyForward returns the end of the destination, three strings on: copies plus 84.
		Assert.True(Module1.CopyForward(storage, At(storage, 3), copies) == At(copies, 3));
		for (int i = 0; i < 3; i++)
		{
			Assert.Equal(texts[i], Native.Text(At(copies, i)));
		}

		// Slot 3 is a destination, so it needs a valid empty string first.
		Native.InitString(At(storage, 3));
		// Moving [0,3) to end at slot 4 fills slots 1 to 3 and returns slot 1. Slot 0 keeps
		// texts[0], which gives texts 0, 0, 1, 2.
		Assert.True(Module1.CopyBackward(storage, At(storage, 3), At(storage, 4)) == At(storage, 1));
		Assert.Equal(new[] { texts[0], texts[0], texts[1], texts[2] }, new[] { 0, 1, 2, 3 }.Select(i => Native.Text(At(storage, i))));
		*(int*)((byte*)vector + 16) = (int)At(storage, 4);
		// Last now points at slot 4, so four elements are cleared; afterwards the first and
		// end-of-room words are both zero.
		Module1.ClearVector(vector);
		Assert.True(Module1.IsEmptyVector(vector));
		Assert.Equal(0, *(int*)((byte*)vector + 12) | *(int*)((byte*)vector + 20));
	}

	[Fact]
	public unsafe void UintVectorIsAllocatedFilledMovedAndReleased()
	{
		eg* vector = (eg*)Module1.@new(24);
		// A count of 0 returns false and allocates nothing.
		Assert.False(Module1.AllocateStorage(vector, 0));
		// 2^30 four-byte slots exceed 32 bits, so the test expects the too-long throw; one fewer
		// fits the size but the allocation fails.
		Assert.Throws<OverflowException>(() => Module1.AllocateStorage(vector, 1073741824u));
		Assert.Throws<OutOfMemoryException>(() => Module1.AllocateStorage(vector, 1073741823u));
		Assert.True(Module1.AllocateStorage(vector, 4));
		uint* begin = (uint*)*(int*)((byte*)vector + 12);
		Assert.Equal((int)(begin + 4), *(int*)((byte*)vector + 20));
		uint value = 7;
		// Three copies of 7 are written from begin, and the returned end is begin + 3; setting [1]
		// and [2] gives 7, 8, 9.
		uint* end = Module1.FillUints(vector, begin, 3, &value);
		begin[1] = 8;
		begin[2] = 9;
		// The overlapping move of [begin, begin+3) to begin + 1 returns begin + 4 and leaves 7, 7,
		// 8, 9.
		Assert.True(Module1.MoveUints(vector, begin, end, begin + 1) == begin + 4);
		Assert.Equal(new uint[] { 7, 7, 8, 9 }, new[] { begin[0], begin[1], begin[2], begin[3] });
		*(int*)((byte*)vector + 16) = (int)(begin + 4);
		// The iterator is two words, and the element pointer is in the second.
		int* iterator = stackalloc int[2];
		Module1.GetUintBegin(vector, (co*)iterator);
		Assert.Equal((int)begin, iterator[1]);
		Module1.GetUintEnd(vector, (co*)iterator);
		Assert.Equal((int)(begin + 4), iterator[1]);
		Module1.ReleaseStorage(vector);
		Assert.Equal(0, *(int*)((byte*)vector + 12) | *(int*)((byte*)vector + 16) | *(int*)((byte*)vector + 20));
	}

	[Fact]
	public unsafe void QueueEndIsBeginAdvancedByTheCount()
	{
		dj* queue = (dj*)Module1.@new(32);
		*(int*)queue = 0x1234;
		*(int*)((byte*)queue + 24) = (int)queue;
		*(int*)((byte*)queue + 28) = (int)queue + 32;
		// Queue iterators are three words: the queue's first word, the queue's address and an
		// index. With the word at offset 8 set to 5, end's index becomes 5 while begin's stays 0.
		int* iterator = stackalloc int[3];
		Module1.GetDequeEnd(queue, (cn*)iterator);
		Assert.Equal(new[] { 0x1234, (int)queue, 0 }, new[] { iterator[0], iterator[1], iterator[2] });
		*(int*)((byte*)queue + 8) = 5;
		Module1.GetDequeEnd(queue, (cn*)iterator);
		Assert.Equal(5, iterator[2]);
		Module1.GetDequeBegin(queue, (cn*)iterator);
		Assert.Equal(0, iterator[2]);
	}

	/// <summary>
	/// Keys 1 to 5 in nodes of the given size: 4 at the root, 2 (over 1 and 3) on its left, 5 on
	/// its right. nodes[0] is the head; its nil flag is set.
	/// </summary>
	private static unsafe byte*[] BuildTree(uint nodeSize, int nilOffset)
	{
		var nodes = new byte*[6];
		for (int key = 0; key < 6; key++)
		{
			nodes[key] = (byte*)Module1.@new(nodeSize);
			*(int*)(nodes[key] + 12) = key;
		}
		// Only the head is flagged nil. Each links row is {left, parent, right}; the head's row
		// holds leftmost 1, root 4 and rightmost 5, and empty children point at the head.
		nodes[0][nilOffset] = 1;
		int[,] links = { { 1, 4, 5 }, { 0, 2, 0 }, { 1, 4, 3 }, { 0, 2, 0 }, { 2, 0, 5 }, { 0, 4, 0 } };
		for (int key = 0; key < 6; key++)
		{
			for (int link = 0; link < 3; link++)
			{
				*(int*)(nodes[key] + 4 * link) = (int)nodes[links[key, link]];
			}
		}
		return nodes;
	}

	[Fact]
	public unsafe void TreeIteratorsWalkInOrderBothWays()
	{
		int* iterator = stackalloc int[2];
		foreach (bool ch in new[] { false, true })
		{
			// eb-style nodes are 24 bytes with the nil flag at 21, ed-style nodes 52 with it at
			// 49.
			byte*[] nodes = ch ? BuildTree(52, 49) : BuildTree(24, 21);
			// The walk starts at key 1, the leftmost node.
			iterator[0] = (int)nodes[0];
			iterator[1] = (int)nodes[1];
			for (int key = 2; key <= 6; key++)
			{
				if (ch)
				{
					Module1.IncrementIterator((NativeInterop.ch.const_iterator*)iterator);
				}
				else
				{
					Module1.IncrementIterator((cg.const_iterator*)iterator);
				}
				// key % 6 turns 6 into 0, so the fifth step must land on the head, which stands
				// for end; stepping back from it reaches 5 first.
				Assert.Equal((int)nodes[key % 6], iterator[1]);
			}
			for (int key = 5; key >= 1; key--)
			{
				if (ch)
				{
					Module1.DecrementIterator((NativeInterop.ch.const_iterator*)iterator);
				}
				else
				{
					Module1.DecrementIterator((cg.const_iterator*)iterator);
				}
				Assert.Equal((int)nodes[key], iterator[1]);
			}
		}
	}

	private static unsafe byte* NewDoorNode(int key, byte* head)
	{
		// Each node is 1116 bytes: key at 12, a second word at 16, a byte pattern over the
		// controller area 24 to 1111, byte 1112 set to 1, and all links to the head.
		byte* node = (byte*)Module1.@new(1116);
		*(int*)(node + 12) = key;
		*(int*)(node + 16) = key * 10;
		for (int i = 24; i < 1112; i++)
		{
			node[i] = (byte)(key + i);
		}
		node[1112] = 1;
		*(int*)node = *(int*)(node + 4) = *(int*)(node + 8) = (int)head;
		return node;
	}

	private static unsafe byte* NewDoorMap(byte* map)
	{
		byte* head = (byte*)Module1.@new(1116);
		// The flag at 1113 marks the head, and self-links mean an empty map.
		head[1113] = 1;
		*(int*)head = *(int*)(head + 4) = *(int*)(head + 8) = (int)head;
		*(int*)(map + 24) = (int)head;
		return head;
	}

	[Fact]
	public unsafe void DoorMapIsAssignedWithItsControllersAndCounted()
	{
		DeviceContainer* devices = (DeviceContainer*)Module1.@new(64);
		byte* target = (byte*)devices + 28;
		byte* targetHead = NewDoorMap(target);
		// The target starts with one node and a count of 1, so assignment has something to erase.
		byte* old = NewDoorNode(1, targetHead);
		*(int*)targetHead = *(int*)(targetHead + 4) = *(int*)(targetHead + 8) = (int)old;
		*(int*)(target + 28) = 1;

		byte* source = (byte*)Module1.@new(32);
		byte* sourceHead = NewDoorMap(source);
		// The source is root 10 with a right child 20; clearing right's byte 1112 makes the two
		// nodes differ there.
		byte* root = NewDoorNode(10, sourceHead);
		byte* right = NewDoorNode(20, sourceHead);
		*(int*)(right + 4) = (int)root;
		right[1112] = 0;
		*(int*)(root + 8) = (int)right;
		*(int*)sourceHead = *(int*)(sourceHead + 4) = (int)root;
		*(int*)(sourceHead + 8) = (int)right;
		*(int*)(source + 28) = 2;

		int live = Native.DRControllerLive();
		Assert.True(Module1.AssignDoorMap((cw*)target, (cw*)source) == (cw*)target);
		// Live controllers go up by one: the erased node's controller is destroyed (-1) and both
		// source controllers are copied (+2).
		Assert.Equal(live + 1, Native.DRControllerLive());
		Assert.Equal(2, Module1.GetDeviceCount(devices));
		// The copied root is read from the head's parent word, and its right child from offset 8.
		byte* copy = (byte*)*(int*)(targetHead + 4);
		byte* copyRight = (byte*)*(int*)(copy + 8);
		Assert.True(copy != root && copyRight != right);
		Assert.Equal(new[] { (int)copy, (int)copyRight }, new[] { *(int*)targetHead, *(int*)(targetHead + 8) });
		// The copy's left link and parent are the head, and the copied right child's parent is the
		// copy.
		Assert.Equal(new[] { (int)targetHead, (int)targetHead, (int)copy }, new[] { *(int*)copy, *(int*)(copy + 4), *(int*)(copyRight + 4) });
		for (int i = 12; i < 1114; i++)
		{
			Assert.Equal(root[i], copy[i]);
			Assert.Equal(right[i], copyRight[i]);
		}

		// Assigning a map to itself must change nothing: the live count and size stay the same.
		Module1.AssignDoorMap((cw*)target, (cw*)target);
		Assert.Equal(live + 1, Native.DRControllerLive());
		Assert.Equal(2, Module1.GetDeviceCount(devices));
	}

	[Fact]
	public unsafe void ScopedMutexIsReleasedOnce()
	{
		int* mutex = (int*)Module1.@new(4);
		*mutex = 2;
		ACE_Guard* guard = (ACE_Guard*)Module1.@new(8);
		*(int*)guard = (int)mutex;
		// Two releases lower the mutex word only once, from 2 to 1, and leave -1 in the guard's
		// second word.
		Module1.ReleaseGuard(guard);
		Module1.ReleaseGuard(guard);
		Assert.Equal(1, *mutex);
		Assert.Equal(-1, *(int*)((byte*)guard + 4));
	}
}
