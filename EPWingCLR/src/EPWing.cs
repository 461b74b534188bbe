/*
 * Holds a pointer to a 3592-byte native block, obtained from Module1.@new and passed through
 * Module1.wm, and forwards the catalog, book, abort and progress calls to Module1 functions with
 * that pointer; native messages reach subscribers through ConvertEvent.
 */
using System;

namespace EPWingCLR
{
	public partial class EPWing : IDisposable
	{
		public delegate void ConvertEventHandler(string message);

		private unsafe CEPWing* m_epwing;

		private ActionCallback innerCallback;

		public event ConvertEventHandler ConvertEvent;

		/// <summary>
		/// The event is copied to a local before the null check, so an unsubscribe between check
		/// and call cannot invoke null; the string is read from msg up to its first zero byte.
		/// </summary>
		private unsafe void FireCallback(sbyte* msg)
		{
			ConvertEventHandler convertEvent = this.ConvertEvent;
			if (convertEvent != null)
			{
				convertEvent(new string(msg));
			}
		}

		protected void raise_ConvertEvent(string message)
		{
			ConvertEventHandler convertEvent = this.ConvertEvent;
			if (convertEvent != null)
			{
				convertEvent(message);
			}
		}

		public unsafe EPWing()
		{
			bool constructed = false;
			CEPWing* epwing;
			CEPWing* block = (CEPWing*)Module1.@new(3592);
			try
			{
				if (block != null)
				{
					epwing = Module1.wm(block);
					constructed = true;
				}
				else
				{
					// A failed allocation leaves m_epwing null, and later calls still pass that
					// null to Module1.
					epwing = null;
					constructed = true;
				}
			}
			finally
			{
				// Module1.wm threw before constructed was set, so the unowned 3592-byte block is
				// freed here; success or a null allocation frees nothing.
				if (!constructed)
				{
					Module1.delete(block, 3592);
				}
			}
			this.m_epwing = epwing;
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

		/// <summary>
		/// Only Dispose(true) calls wp; with disposing false nothing is released.
		/// </summary>
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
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
