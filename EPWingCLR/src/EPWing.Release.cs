namespace EPWingCLR
{
	/// <summary>
	/// The native side's message callback: the signature of EPWing.FireCallback.
	/// </summary>
	internal unsafe delegate void ActionCallback(sbyte* msg);

	public partial class EPWing
	{
		/// <summary>
		/// Releases the native converter that the constructor made. The pointer is cleared, so a
		/// second Dispose releases nothing.
		/// </summary>
		private unsafe void wp()
		{
			if (this.m_epwing != null)
			{
				Module1.delete(this.m_epwing, 3592);
				this.m_epwing = null;
			}
		}
	}
}
