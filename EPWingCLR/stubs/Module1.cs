// Stand-in for the native EPWING converter (CEPWing) and the native module (Module1) that the
// mixed-mode wrapper calls. The real converter is not part of these files; this one holds only the
// state that the wrapper's calls touch, the progress position and the abort flag.
using System;
using System.Runtime.InteropServices;

namespace EPWingCLR
{
	[StructLayout(LayoutKind.Sequential, Size = 3592)]
	internal struct CEPWing
	{
		public int progPos;
		public int abortFlag;
	}

	internal static unsafe class Module1
	{
		public static void* @new(uint size)
		{
			return (void*)Marshal.AllocHGlobal((int)size);
		}

		public static void delete(void* p, uint size)
		{
			Marshal.FreeHGlobal((IntPtr)p);
		}

		/// <summary>Sets up a new converter in the block and returns it.</summary>
		public static CEPWing* wm(CEPWing* p)
		{
			*p = new CEPWing();
			return p;
		}

		/// <summary>The progress position.</summary>
		public static int vv(CEPWing* p)
		{
			return p->progPos;
		}

		/// <summary>Sets the abort flag.</summary>
		public static void vw(CEPWing* p)
		{
			p->abortFlag = 1;
		}

		/// <summary>Close book: no call in these files opens one, so there is nothing to close.</summary>
		public static void vy(CEPWing* p)
		{
		}

		/// <summary>Close catalog: no call in these files opens one, so there is nothing to close.</summary>
		public static void wi(CEPWing* p)
		{
		}

		/// <summary>Finish: nothing is open, so there is nothing to finish.</summary>
		public static void wh(CEPWing* p)
		{
		}
	}
}
