// Stand-in for the Microsoft C runtime (msvcr90) that the native part of Regent links:
// only the functions that the program calls. Memory that the code keeps in an int is taken
// below 2 GiB where the process is 64-bit (mmap on Linux, as under Mono in the tests).
using System;
using System.Runtime.InteropServices;

namespace RegentWPF
{
    internal unsafe partial class Module1
    {
        private static long low_memory_hint = 0x10000000;

        [DllImport("libc", EntryPoint = "mmap")]
        private static extern IntPtr map_memory(IntPtr address, UIntPtr length, int protection, int flags, int descriptor, IntPtr offset);

        [DllImport("libc", EntryPoint = "munmap")]
        private static extern int unmap_memory(IntPtr address, UIntPtr length);

        /// <summary>
        /// Throws a catchable exception, where the C runtime calls the invalid-parameter handler,
        /// which by default ends the process.
        /// </summary>
        internal static void _invalid_parameter_noinfo()
        {
            throw new InvalidOperationException("Invalid parameter passed to a C runtime function.");
        }

        internal static int memmove_s(void* _Dst, uint _DstSize, void* _Src, uint _MaxCount)
        {
            // Null pointers are not checked here, unlike the C runtime's memmove_s, which passes
            // them to the invalid-parameter handler and returns EINVAL.
            if (_MaxCount > _DstSize)
            {
                _invalid_parameter_noinfo();
            }
            byte* destination = (byte*)_Dst;
            byte* source = (byte*)_Src;
            if (destination <= source)
            {
                for (uint index = 0; index < _MaxCount; index++)
                {
                    destination[index] = source[index];
                }
            }
            else
            {
                for (uint index = _MaxCount; index > 0; index--)
                {
                    destination[index - 1] = source[index - 1];
                }
            }
            return 0;
        }

        internal static void* @new(uint size)
        {
            if (IntPtr.Size == 4)
            {
                return (void*)Marshal.AllocHGlobal((int)size);
            }
            ulong length = size + 16ul;
            while (low_memory_hint < 0x7FF00000)
            {
                IntPtr block = map_memory(new IntPtr(low_memory_hint), new UIntPtr(length), 3, 0x22, -1, IntPtr.Zero);
                low_memory_hint += (long)((length + 0xFFFF) & ~0xFFFFul);
                if ((ulong)block.ToInt64() + length <= 0x80000000ul)
                {
                    *(ulong*)block = length;
                    return (byte*)block + 16;
                }
                if (block.ToInt64() != -1)
                {
                    unmap_memory(block, new UIntPtr(length));
                }
            }
            throw new OutOfMemoryException();
        }

        internal static void delete(void* pointer)
        {
            if (pointer == null)
            {
                return;
            }
            if (IntPtr.Size == 4)
            {
                Marshal.FreeHGlobal((IntPtr)pointer);
                return;
            }
            byte* block = (byte*)pointer - 16;
            unmap_memory((IntPtr)block, new UIntPtr(*(ulong*)block));
        }
    }
}
