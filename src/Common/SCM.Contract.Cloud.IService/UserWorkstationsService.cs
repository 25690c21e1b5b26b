using Quantum.FrameWorkCore.ExceptionEx;
using SCM.Cloud.DTO;
using System.Collections.Generic;
using System.ServiceModel;

namespace SCM.Cloud.Service.IService
{
    /// <summary>
    /// UserWorkstationsService
    /// </summary>
    [ServiceContract]
    public interface IUserWorkstationsService
    {
        #region 通过租户编号查询用户工作台菜单列表
        /// <summary>
        /// 通过租户编号查询用户工作台菜单列表
        /// </summary>        
        [OperationContract]
        [FaultContract(typeof(UserFriendlyError))]
        List<DTO_USER_WORKSTATIONS_INFO> GetWorkStationsMenu(string ttID);
        #endregion
    }
}
