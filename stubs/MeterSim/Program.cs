// Stand-in for the energy meters (a device); filled in by issue 4.
namespace MeterSim
{
    static class Program
    {
        static int Main(string[] args) { return 0; }
    }
}
