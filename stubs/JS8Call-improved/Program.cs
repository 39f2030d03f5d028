// Stand-in for JS8Call's receive log (JS8Call is a radio program and is not on this machine).
// While it runs, a process named JS8Call-improved exists. Each line read from standard input is
// one received message, such as "JA1XYZ: A1B2C3D4E5&&". It is cut into frames of twelve
// characters, and one line per frame is appended to <LocalApplicationData>/JS8Call/ALL.TXT, a
// few seconds apart:
//   yyyy-MM-dd HH:mm:ss, SNR (columns 20-21), DT (columns 22-26), audio offset,
//   frame marker with four spaces on each side (1 first frame, 0 middle ones, 2 last), frame text.
// It ends at the end of its input.
using System;
using System.IO;
using System.Threading;

const int FrameLength = 12;
const int Snr = -8;
const double Dt = 0.2;
const int Offset = 1500;
const int Gap = 3000;

string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "JS8Call");
string log = Path.Combine(folder, "ALL.TXT");
Directory.CreateDirectory(folder);

string? message;
while ((message = Console.ReadLine()) != null)
{
    message = message.Trim();
    for (int start = 0; start < message.Length; start += FrameLength)
    {
        string frame = message.Substring(start, Math.Min(FrameLength, message.Length - start));
        string marker = start == 0 ? "1" : start + FrameLength >= message.Length ? "2" : "0";
        string line = DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss") + " " + Snr.ToString().PadLeft(2)
            + Dt.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture).PadLeft(5) + " " + Offset
            + "    " + marker + "    " + frame;
        File.AppendAllText(log, line + "\n");
        Console.WriteLine(line);
        Thread.Sleep(Gap);
    }
}
