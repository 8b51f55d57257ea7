using Microsoft.VisualBasic.Devices;

namespace ObneTra.My
{
    // The My.Computer object that a Visual Basic project provides; its Audio plays the bells.
    internal static class MyProject
    {
        private static readonly Computer _Computer = new Computer();

        internal static Computer Computer
        {
            get
            {
                return _Computer;
            }
        }
    }
}
