// Stand-in for the reservation terminal host's terminal emulation interop (HostAccess). Not the
// real host: entries are answered by Host over the work area file.
using System;

namespace HostAccess
{
    public interface TerminalEmulation
    {
        void MakeEntry(string entry);
        string get_ResponseLine(short line);
    }

    public class TerminalEmulationClass : TerminalEmulation
    {
        string[] response = new string[0];

        public void MakeEntry(string entry)
        {
            response = Host.Execute(entry).Split(new string[] { "\r\n" }, StringSplitOptions.None);
        }

        public string get_ResponseLine(short line)
        {
            return line < response.Length ? response[line] : "";
        }
    }
}
