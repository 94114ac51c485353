using System.Management;
using System.Windows.Forms;

namespace MftParser
{
    // Класс, который отвечает за cчитывание данных с накопителя, флагов открытия.
    internal class DeviceFiles
    {
        private static DeviceFiles instance;

        public static DeviceFiles Instance
        {
            get
            {
                // Created on first access; every later call returns the same instance.
                if (instance == null)
                    instance = new DeviceFiles();
                return instance;
            }
        }
    }
}
