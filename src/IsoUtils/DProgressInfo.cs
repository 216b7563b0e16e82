/*
 * Holds two static, process-wide callback slots for per-file and overall progress; both stay null
 * until assigned.
 */
namespace IsoUtils
{
	public class DProgressInfo
	{
		public delegate void ProgressFileInfo(long Pos, long Size, string sPath);
		public delegate void TotalProgressInfo(long Pos, long Size);
		
		public static ProgressFileInfo xProgressFileInfo;
		public static TotalProgressInfo xTotalProgressInfo;
	}
}
