/*
 * Shows a monospaced list of the rules parsed from the lines of a text file.
 */
namespace Block360.UI
{
    public class MainWindow : System.Windows.Window
    {
        public MainWindow(string[] args)
        {
            Title = "Block360";
            // The first argument names the rules file, and rules.txt is the default.
            string path = args.Length > 0 ? args[0] : "rules.txt";
            var list = new System.Windows.Controls.ListBox();
            list.FontFamily = new System.Windows.Media.FontFamily("Consolas");
            if (System.IO.File.Exists(path))
                foreach (string line in System.IO.File.ReadAllLines(path))
                {
                    BlockRule r = BlockRule.Parse(line);
                    // Lines that Parse returns null for are skipped, and a missing file leaves the
                    // list empty.
                    if (r != null) list.Items.Add(r);
                }
            Content = list;
        }
    }
}
