/*
 * Fills an OemDefData from the command line, hands it to the shared GlobalOemDefData instance, and
 * registers that instance and a function-group code with Util. It then shows a small form whose
 * title and label text are read back through Util, so the data must be stored before any of those
 * reads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VELRINIX;

static class Program
{
    // Copies the text into a native-style buffer and ends it with NUL.
    static unsafe void Put(char* buffer, string text)
    {
        // Writes text.Length characters plus a NUL, so each text may be at most 255 characters to
        // fit a 256-char field.
        for (int i = 0; i < text.Length; i++)
            buffer[i] = text[i];
        buffer[text.Length] = '\0';
    }

    // Arguments: [service name] [OEM display name] [function-group code "0" to "7"]
    [STAThread]
    static unsafe void Main(string[] args)
    {
        string serviceName = args.Length > 0 ? args[0] : "Cloud Safe";
        string oemName = args.Length > 1 ? args[1] : "Acme";
        string groupCode = args.Length > 2 ? args[2] : "0";

        OemDefData data = new OemDefData();
        Put(data.chServiceName, serviceName);
        Put(data.chDispOemName, oemName);
        GlobalOemDefData.getInst().setOEMData(&data);
        Util.setOemDefData(GlobalOemDefData.getInst());
        Util.setFunctionGroup(groupCode);

        Form form = new Form { Text = Util.getOemDefData().getDialogTitle(), ClientSize = new Size(320, 90) };
        VELRINIXLabel oemLabel = new VELRINIXLabel { Location = new Point(10, 10), Width = 300 };
        // With no arguments this shows "Acme: Full", because the tests map code "0" to Full.
        oemLabel.Text = String.Format("{0}: {1}", Util.getOemDefData().getDispOemName(), Util.getOemFunctionGroup());
        VELRINIXDeleteDetailStatusLabel statusLabel = new VELRINIXDeleteDetailStatusLabel(300, 30);
        statusLabel.Location = new Point(10, 45);
        statusLabel.Text = "削除状態: 待機中";
        form.Controls.Add(oemLabel);
        form.Controls.Add(statusLabel);
        Application.Run(form);
    }
}
