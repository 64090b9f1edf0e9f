/*
 * Starts a WPF application that passes the command-line arguments to its main window. It also
 * defines a rule record that round-trips through one pipe-separated text line: Parse reads
 * enabled, priority, type, mode and pattern in that order, and Serialize writes them back in the
 * same order.
 */
namespace Block360.UI
{
    public static class Entry
    {
        [System.STAThread]
        public static void Main(string[] args)
        {
            var app = new System.Windows.Application();
            // The process ends when the main window closes, even if other windows are still open.
            app.ShutdownMode = System.Windows.ShutdownMode.OnMainWindowClose;
            var window = new MainWindow(args);
            app.Run(window);
        }
    }

    internal class BlockRule
    {
        public bool Enabled;
        public int Priority;
        public string Type;
        public string Mode;
        public string Pattern;

        public static BlockRule Parse(string raw)
        {
            string[] p = (raw ?? "").Split('|');
            // Lines with fewer than five fields yield null, so callers must check for null.
            if (p.Length < 5) return null;
            var r = new BlockRule();
            r.Enabled  = p[0].Trim() == "1";
            // An unparsable priority leaves Priority at 0.
            int.TryParse(p[1], out r.Priority);
            r.Type     = p[2].Trim().ToLowerInvariant();
            r.Mode     = p[3].Trim().ToLowerInvariant();
            // All fields after the fourth are rejoined, so the pattern keeps its own pipes:
            // "1|5|url|exact|a|b" gives the pattern "a|b".
            r.Pattern  = string.Join("|", p, 4, p.Length - 4);
            return r;
        }

        public string Serialize() { return (Enabled?"1":"0")+"|"+Priority+"|"+Type+"|"+Mode+"|"+Pattern; }
        public override string ToString() { return (Enabled?"[ON]  ":"[OFF] ")+Priority.ToString().PadLeft(3)+"  "+Type.ToUpperInvariant().PadRight(7)+Mode.PadRight(8)+Pattern; }
    }
}
