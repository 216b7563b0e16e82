using System.Collections.Generic;
using System.IO;

namespace IsoUtils
{
	public abstract partial class SparseStream : Stream
	{
		private sealed partial class ExtentStream : SparseStream
		{
			public IEnumerable<StreamExtent> Extents
			{
				get
				{
					// The whole source is one extent from 0; Length is read on enumeration, not on
					// fetching Extents.
					yield return new StreamExtent(0, _source.Length);
				}
			}
		}
	}
	
	public enum Ownership
	{
		None = 0,
		Dispose = 1
	}
}
