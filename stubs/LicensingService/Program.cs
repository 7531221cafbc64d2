// Stand-in for the licensing service executable that part 016's service starts: the real one is a
// host program that can't be had here. It only stays running, under the file name the service asks
// for, until it is killed.
using System.Threading;

namespace LicensingService
{
    static class Program
    {
        static void Main()
        {
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
