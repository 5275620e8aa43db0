namespace TreeMapExample
{
    static class Program
    {
        [System.STAThread]
        static void Main() { }
    }
}
