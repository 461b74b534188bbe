using System;
using System.Runtime.InteropServices;

namespace EPWingCLR
{
	public partial class EPWing : IDisposable
	{
		public delegate void ConvertEventHandler(string message);

		private unsafe CEPWing* m_epwing;

		private ActionCallback innerCallback;

		public event ConvertEventHandler ConvertEvent;

		private unsafe void FireCallback(sbyte* msg)
		{
			// The local copy keeps a concurrent unsubscribe from nulling the delegate between the
			// check and the call.
			ConvertEventHandler convertEvent = this.ConvertEvent;
			string str = new string(msg);
			if (convertEvent != null)
			{
				convertEvent(str);
			}
		}

		protected void raise_ConvertEvent(string value0)
		{
			ConvertEventHandler convertEvent = this.ConvertEvent;
			if (convertEvent != null)
			{
				convertEvent(value0);
			}
		}

		public unsafe EPWing()
		{
			bool flag = false;
			CEPWing* cEPWingPointer;
			CEPWing* cEPWingPointer1 = (CEPWing*)Module1.@new(3592);
			try
			{
				if (cEPWingPointer1 != null)
				{
					cEPWingPointer = Module1.wm(cEPWingPointer1);
					flag = true;
				}
				else
				{
					cEPWingPointer = null;
					flag = true;
				}
			}
			finally
			{
				// Module1.wm threw before flag was set, so the unowned 3592-byte block is freed
				// here; success or a null allocation frees nothing.
				if (!flag)
				{
					Module1.delete(cEPWingPointer1, (uint)3592);
				}
			}
			this.m_epwing = cEPWingPointer;
		}

		public unsafe void closeCatalog()
		{
			Module1.wi(this.m_epwing);
		}

		public unsafe void finish()
		{
			Module1.wh(this.m_epwing);
		}

		public unsafe void closeBook()
		{
			Module1.vy(this.m_epwing);
		}

		public unsafe void abort()
		{
			Module1.vw(this.m_epwing);
		}

		public unsafe int getProgPos()
		{
			return Module1.vv(this.m_epwing);
		}

		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
		{
			// wp runs only when disposing is true.
			if (A_0)
			{
				this.wp();
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
