namespace org.fennolor.soft
{
    static class Program
    {
        [System.STAThread]
        static void Main() { }
    }
}
