/*
 * Checks that a wrapped stream reads back writes, reports extents, and disposes the inner stream
 * only under Ownership.Dispose.
 */
#:project ../src
using IsoUtils;

void Check(string job, bool ok)
{
	Console.WriteLine((ok ? "passed: " : "failed: ") + job);
	// OR keeps the exit code at 1 after any failure.
	Environment.ExitCode |= ok ? 0 : 1;
}

var memory = new MemoryStream();
var stream = SparseStream.FromStream(memory, Ownership.None);
stream.Write([1, 2, 3], 0, 3);
stream.Seek(1, SeekOrigin.Begin);
Check("wrap a stream", stream.ReadByte() == 2);

var extents = stream.Extents;
// Extents was taken before this resize, yet must show length 9 when enumerated.
memory.SetLength(9);
Check("list extents", extents.SequenceEqual([new StreamExtent(0, 9)]));

var owned = new MemoryStream();
stream.Dispose();
SparseStream.FromStream(owned, Ownership.Dispose).Dispose();
Check("dispose by ownership", memory.CanRead && !owned.CanRead);
