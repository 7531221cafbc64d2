/*
 * Wraps an IConnection for a property grid, exposing only its name as a read-only entry placed
 * first in the "Basic" group.
 */
using ConnectionDesignFramework.Framework;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace ConnectionDesignFrameworkVM
{
    public class ConnectionVM
    {
        private readonly IConnection mConnection;

        public ConnectionVM(IConnection Connection)
        {
            this.mConnection = Connection;
        }

        [DisplayName("Name")]
        [Display(Order = 0, GroupName = "Basic")]
        public string Name
        {
            get
            {
                return mConnection.Name;
            }
        }
    }
}
