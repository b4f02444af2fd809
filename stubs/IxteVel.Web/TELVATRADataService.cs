// Stand-in for the server project: TELVATRADataService processes the data of a newly uploaded task.
using System;
using System.ServiceModel;

namespace IxteVel.Web
{
    [ServiceContract(Name = "TELVATRADataService", Namespace = "")]
    public interface ITELVATRADataService
    {
        [OperationContract(Action = "urn:TELVATRADataService/NHNewTaskDataProcess", ReplyAction = "urn:TELVATRADataService/NHNewTaskDataProcessResponse")]
        bool NHNewTaskDataProcess(string taskName, string projectName, int taskID);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TELVATRADataService : ITELVATRADataService
    {
        /// <summary>
        /// Marks the task taskID (named taskName, of the project projectName) as processed
        /// (tabRSTask.State 1); false when there is no such task.
        /// </summary>
        public bool NHNewTaskDataProcess(string taskName, string projectName, int taskID)
        {
            try
            {
                return Db.Execute("UPDATE METADATA.\"tabRSTask\" SET \"State\" = 1 WHERE \"TaskID\" = @p0 AND \"TaskName\" = @p1 AND \"ProjectID\" = " +
                    "(SELECT \"ProjectID\" FROM METADATA.\"tabProject\" WHERE \"ProjectName\" = @p2)", taskID, taskName, projectName) > 0;
            }
            catch (Exception e)
            {
                Db.Log("NHNewTaskDataProcess", null, e);
                return false;
            }
        }
    }
}
