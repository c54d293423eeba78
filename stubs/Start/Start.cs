// The start program: the host's part only. It builds the Session from its config file (Start.exe.config),
// creates the form's Launch and runs the form.
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Ice.Core;

static class Start
{
    [STAThread]
    static void Main()
    {
        var settings = ConfigurationManager.AppSettings;
        var dataFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings["DataFolder"]);
        var launch = new Ice.Lib.App.Launch { Session = new Session(dataFolder, settings["UserID"], settings["CompanyID"]) };
        Application.Run(launch.CreateForm());
    }
}
