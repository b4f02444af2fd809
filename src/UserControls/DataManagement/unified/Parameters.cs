/*
 * A settable set of credentials, project and task names, a command type and an array of data
 * types, which encode turns into a single string via JsonHelper.
 */
namespace IxteVel.UserControls.DataManagement.unified
{
    /// <summary>
    /// 启动外部传输程序的参数
    /// </summary>
    public class Parameters
    {
        public string username { get; set; }
        public string password { get; set; }
        public string projectName { get; set; }
        public string taskName { get; set; }
        public enum_CommandType cmdType { get; set; }
        public enum_DataType[] structure { get; set; }

        /// <summary>
        /// 将参数序列化为交给传输程序的链接
        /// </summary>
        public static string encode(Parameters p)
        {
            return JsonHelper.JsonSerialize<Parameters>(p);
        }
    }
}
