// Stand-in for the ZK terminal SDK's COM client (zkemkeeper.CZKEMClass). There is no COM and no
// terminal here: the client only records that it was closed, which is all the module asks of it.
using System;

namespace zkemkeeper
{
	public class CZKEMClass : IDisposable
	{
		public bool Disposed { get; private set; }

		public void Dispose()
		{
			Disposed = true;
		}
	}
}
