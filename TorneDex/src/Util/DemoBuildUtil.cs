/*
 * Builds the trial-build hint message, filling in the demo page size.
 */
namespace TorneDex.Util
{
	static class DemoBuildUtil
	{
		public static string demoHintText()
		{
			return string.Format("试用版中只显示前 {0} 条记录，要移除该限制，请购买正式版。", EvmeZa.Paging.DemoBuildPageSize);
		}
	}
}
