using System;
using System.Diagnostics;
using System.IO;
using System.Net;

namespace ixviFen
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            if (args.Length > 3)
                Environment.Exit(-1);

            string installerArguments = "/norestart";
            foreach (string argument in args)
            {
                if (argument.StartsWith("http"))
                    installerArguments = installerArguments + " UPDATESERVERPATH=" + argument;
                else if (!argument.StartsWith("http") && !argument.StartsWith("/silent"))
                    installerArguments = installerArguments + " UPDATECHANNEL=" + argument;
                else if (argument.StartsWith("/silent"))
                    installerArguments = installerArguments + " " + argument;
            }
            string address = "https://updates.vendor.example/Updates/Software/AutoUpdate10/Data/";
            address = Environment.GetEnvironmentVariable("UPDATE_ADDRESS") ?? address;
            string tempFolder = Path.GetTempPath() + "weldaVo";
            string[] fileNames = new string[2]
            {
        "_Clean _and_Install_weldaVo.exe",
        "ixviFen.exe"
            };
            if (!Directory.Exists(tempFolder))
                Directory.CreateDirectory(tempFolder);
            WebClient webClient = new WebClient();
            foreach (string downloadName in fileNames)
            {
                string fileName = tempFolder + "\\" + downloadName;
                webClient.DownloadFile(address + downloadName, fileName);
            }
            Process.Start(tempFolder + "\\_Clean _and_Install_weldaVo.exe").WaitForExit();
            Process.Start(tempFolder + "\\ixviFen.exe", installerArguments).WaitForExit();
        }
    }
}
