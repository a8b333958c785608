/*
 * Driver counterpart of AutoUpdateMessage: it carries the Driver together with the base update
 * type and sync flag.
 */
using Fines.Data.Models;

namespace Fines.Core.Messages
{
    public class DriverUpdateMessage : DocumentUpdateMessage
    {
        public DriverUpdateMessage(object sender, Driver driver, UpdateType type, bool needsSync)
            : base(sender, type, needsSync)
        {
            Driver = driver;
        }

        public Driver Driver { get; private set; }
    }
}
