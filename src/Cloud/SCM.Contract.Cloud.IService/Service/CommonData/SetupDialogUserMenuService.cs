/*
 * Contract for reading the user's dialog menu and for saving the chosen menu ids, passed as one
 * string.
 */
using Quantum.FrameWorkCore.ExceptionEx;
using SCM.Cloud.DTO;
using System.Collections.Generic;

namespace SCM.Cloud.Service.IService
{
    public interface ISetupDialogUserMenuService
    {
        List<SetupDialogMenuDTO> GetUserDialogMenu();

        void SaveUserDialogMenu(string menuids);
    }
}
