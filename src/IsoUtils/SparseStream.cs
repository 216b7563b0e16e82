/*
 * Wraps an ordinary stream as a sparse stream that can list the byte ranges holding data. Every
 * Stream member is forwarded to the source, and the whole length is reported as one extent.
 */
using System.Collections.Generic;
using System.IO;

namespace IsoUtils
{
	public abstract partial class SparseStream : Stream
	{
		public abstract IEnumerable<StreamExtent> Extents { get; }

		public static SparseStream FromStream(Stream stream, Ownership ownership) => new ExtentStream(stream, ownership);

		private sealed partial class ExtentStream(Stream _source, Ownership _ownership) : SparseStream
		{
			public override bool CanRead => _source.CanRead;
			public override bool CanSeek => _source.CanSeek;
			public override bool CanWrite => _source.CanWrite;
			public override long Length => _source.Length;
			public override long Position { get => _source.Position; set => _source.Position = value; }
			public override void Flush() => _source.Flush();
			public override int Read(byte[] buffer, int offset, int count) => _source.Read(buffer, offset, count);
			public override long Seek(long offset, SeekOrigin origin) => _source.Seek(offset, origin);
			public override void SetLength(long value) => _source.SetLength(value);
			public override void Write(byte[] buffer, int offset, int count) => _source.Write(buffer, offset, count);

			protected override void Dispose(bool disposing)
			{
				// The source is disposed only when the wrapper is disposed explicitly with Dispose
				// ownership; with None, the caller keeps the source open.
				if (disposing && _ownership == Ownership.Dispose)
				{
					_source.Dispose();
				}
				base.Dispose(disposing);
			}

			public override IEnumerable<StreamExtent> Extents
			{
				get
				{
					// Length is read each time the sequence is enumerated, so a 100-byte source
					// yields one extent (0, 100).
					yield return new StreamExtent(0, _source.Length);
				}
			}
		}
	}
	
	public sealed record StreamExtent(long Start, long Length);

	public enum Ownership
	{
		None = 0,
		Dispose = 1
	}
}
