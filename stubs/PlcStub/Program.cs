// Stand-in for the mixing roller's PLC, a device that can't be had here. It opens its end of the
// pseudo-terminal pair made by socat, reads Master-K Cnet continuous word writes
// (ENQ "00" 'W' "SB" name-length name count words EOT), keeps the D words, prints each write as
// e.g. D0000=00D2, and answers ACK "00" 'W' "SB" ETX, or NAK with an error code for a frame it
// cannot read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

static class PlcStub
{
    const char ENQ = '\x05', EOT = '\x04', ACK = '\x06', NAK = '\x15', ETX = '\x03';
    const string ERROR_FRAME = "0003";

    static readonly Dictionary<int, string> DWords = new();

    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: PlcStub PTY-PATH");
            return 2;
        }
        using var port = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        Console.WriteLine($"PLC stand-in on {args[0]}");
        var frame = new StringBuilder();
        var buffer = new byte[256];
        int read;
        while ((read = port.Read(buffer, 0, buffer.Length)) > 0)
        {
            foreach (char ch in Encoding.ASCII.GetString(buffer, 0, read))
            {
                if (ch == ENQ) frame.Clear();
                frame.Append(ch);
                if (ch != EOT || frame[0] != ENQ) continue;
                byte[] reply = Encoding.ASCII.GetBytes(Answer(frame.ToString()));
                port.Write(reply, 0, reply.Length);
                port.Flush();
                frame.Clear();
            }
        }
        return 0;
    }

    static string Answer(string frame)
    {
        // ENQ, station (2), 'W', "SB", then the body up to EOT.
        string body = frame.Substring(1, frame.Length - 2);
        string station = body.Length >= 2 ? body.Substring(0, 2) : "00";
        try
        {
            if (body.Substring(2, 3) != "WSB") throw new FormatException("not a continuous write");
            int nameLength = int.Parse(body.Substring(5, 2), NumberStyles.HexNumber);
            string name = body.Substring(7, nameLength);
            if (name.Length != nameLength || !name.StartsWith("%DW")) throw new FormatException("not a D word");
            int address = int.Parse(name.Substring(3));
            int count = int.Parse(body.Substring(7 + nameLength, 2), NumberStyles.HexNumber);
            string words = body.Substring(9 + nameLength);
            if (words.Length != count * 4) throw new FormatException("word count");
            for (int i = 0; i < count; i++)
            {
                string word = words.Substring(i * 4, 4);
                int.Parse(word, NumberStyles.HexNumber);
                DWords[address + i] = word;
                Console.WriteLine($"D{address + i:0000}={word}");
            }
            return ACK + station + "WSB" + ETX;
        }
        catch (Exception ex) when (ex is FormatException || ex is ArgumentOutOfRangeException || ex is OverflowException)
        {
            Console.WriteLine($"NAK {ex.Message}: {body}");
            return NAK + station + "WSB" + ERROR_FRAME + ETX;
        }
    }
}
