/*
 * Sends custom control commands to a named Windows service and waits for the service to reach a
 * given status; every call uses the controller made by the constructor.
 */
using System.ServiceProcess;
using System;

namespace ECO
{
    public class ServiceClient
    {
        private ServiceController _SvcCtrller;

        public ServiceClient(string name)
        {
            ServiceController[] services = ServiceController.GetServices();

            foreach (ServiceController sc in services)
            {
                // The name match is exact and case-sensitive; with no match the constructor
                // throws, so no instance exists without a controller.
                if (sc.ServiceName == name)
                {
                    _SvcCtrller = new ServiceController(name, Environment.MachineName);
                    return;
                }
            }

            throw new NullReferenceException();
        }

        public void Execute(ServiceCommand command)
        {
            // An undefined enum value yields a null name, so Enum.Parse throws before the try.
            string cmdName = Enum.GetName(typeof(ServiceCommand), command);
            int cmdValue = (int)Enum.Parse(typeof(ServiceCommand), cmdName);

            try
            {
                // Every exception is swallowed here, so callers never learn that a command failed.
                _SvcCtrller.ExecuteCommand(cmdValue);
            }
            catch (System.InvalidOperationException)
            {
            }
            catch (System.Threading.WaitHandleCannotBeOpenedException)
            {
            }
            catch (Exception)
            {
            }            
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            _SvcCtrller.WaitForStatus(desiredStatus);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            _SvcCtrller.WaitForStatus(desiredStatus, timeout);
        }
    }
}
