/*
 * Checks with xUnit the WinForms label controls, Util's mapping of function-group codes, the
 * copying of OemDefData buffers into GlobalOemDefData, and ClientPathParam's Dispose. UtilTests
 * and GlobalOemDefDataTests write shared state, so each test sets that state itself before reading
 * it back.
 */
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Bratadex.VELRINIXCopy;
using VELRINIX;
using Xunit;

public class ControlTests
{
    [Fact]
    public void LabelShowsItsTextReadOnlyWithoutBorderOnTransparentBackground()
    {
        using (var form = new Form())
        {
            var label = new VELRINIXLabel { Text = "Acme" };
            form.Controls.Add(label);
            // Shows the form so the controls get their window handles before their properties are
            // checked.
            form.Show();

            Assert.Equal("Acme", label.Text);
            // The label is expected to be read-only, borderless, transparent and out of the tab
            // order.
            Assert.True(label.ReadOnly);
            Assert.Equal(BorderStyle.None, label.BorderStyle);
            Assert.Equal(Color.Transparent, label.BackColor);
            Assert.False(label.TabStop);
        }
    }

    [Fact]
    public void DeleteDetailStatusLabelKeepsItsSizeAndLeavesTheFormOnDispose()
    {
        using (var form = new Form())
        {
            var label = new VELRINIXDeleteDetailStatusLabel(180, 30) { Text = "削除中" };
            form.Controls.Add(label);
            form.Show();

            Assert.Equal(new Size(180, 30), label.Size);
            Assert.Equal("削除中", label.Text);

            // Disposing a child control is expected to take it out of its parent's Controls
            // collection, which the last assert checks.
            label.Dispose();

            Assert.True(label.IsDisposed);
            Assert.DoesNotContain(label, form.Controls.Cast<Control>());
        }
    }
}

public class UtilTests
{
    /// <summary>
    /// Only the exact single digits "0" to "7" select a group; null, empty, space-padded,
    /// zero-prefixed and out-of-range codes all fall back to OnlyBackup.
    /// </summary>
    [Theory]
    [InlineData("0", Util.OemFunctionGroup.Full)]
    [InlineData("1", Util.OemFunctionGroup.NoMyNumber)]
    [InlineData("2", Util.OemFunctionGroup.OnlyBackup)]
    [InlineData("3", Util.OemFunctionGroup.NoShare)]
    [InlineData("4", Util.OemFunctionGroup.OnlySchedule)]
    [InlineData("5", Util.OemFunctionGroup.NoSchedule)]
    [InlineData("6", Util.OemFunctionGroup.OnlyMyNumber)]
    [InlineData("7", Util.OemFunctionGroup.OnlyShare)]
    [InlineData(null, Util.OemFunctionGroup.OnlyBackup)]
    [InlineData("", Util.OemFunctionGroup.OnlyBackup)]
    [InlineData(" 1", Util.OemFunctionGroup.OnlyBackup)]
    [InlineData("01", Util.OemFunctionGroup.OnlyBackup)]
    [InlineData("9", Util.OemFunctionGroup.OnlyBackup)]
    public void FunctionGroupCodeGivesItsGroup(string code, Util.OemFunctionGroup expected)
    {
        // The group set here is the one read back by the next line, so each case overwrites
        // whatever an earlier case left.
        Util.setFunctionGroup(code);

        Assert.Equal(expected, Util.getOemFunctionGroup());
    }
}

public class GlobalOemDefDataTests
{
    /// <summary>
    /// Writes the text and a NUL terminator into a fixed buffer, which must have room for
    /// text.Length + 1 characters.
    /// </summary>
    static unsafe void Put(char* buffer, string text)
    {
        for (int i = 0; i < text.Length; i++)
            buffer[i] = text[i];
        buffer[text.Length] = '\0';
    }

    [Fact]
    public unsafe void SetOemDataFillsTheSharedInstance()
    {
        var data = new OemDefData();
        Put(data.chServiceName, "Cloud Safe");
        Put(data.chIPv4PageLink, "http://v4.example/");
        Put(data.chIPv6PageLink, "http://v6.example/");
        Put(data.chAdminIPv4PageLink, "http://admin-v4.example/");
        Put(data.chAdminIPv6PageLink, "http://admin-v6.example/");
        Put(data.chDispOemName, "Acme");
        Put(data.chToolGuidePageLink, "http://guide.example/");
        Put(data.chServiceIntroPageLink, "http://intro.example/");

        // setOEMData takes the address of the local struct; the getters below are then expected to
        // give back each field's text up to its NUL.
        GlobalOemDefData.getInst().setOEMData(&data);
        GlobalOemDefData oem = GlobalOemDefData.getInst();

        Assert.Equal("Cloud Safe", oem.getServiceName());
        Assert.Equal("http://v4.example/", oem.getIPv4PageLink());
        Assert.Equal("http://v6.example/", oem.getIPv6PageLink());
        Assert.Equal("http://admin-v4.example/", oem.getAdminIPv4PageLink());
        Assert.Equal("http://admin-v6.example/", oem.getAdminIPv6PageLink());
        Assert.Equal("Acme", oem.getDispOemName());
        Assert.Equal("http://guide.example/", oem.getToolGuidePageLink());
        Assert.Equal("http://intro.example/", oem.getServiceIntroPageLink());
        // The dialog title is expected to be the service name, then a full-width space, then a
        // fixed Japanese suffix.
        Assert.Equal("Cloud Safe　専用ツール", oem.getDialogTitle());
        // getOemEnterPrizeCode and getLoginFlg are expected to return empty and 0, because
        // OemDefData has no field for either.
        Assert.Equal("", oem.getOemEnterPrizeCode());
        Assert.Equal(0, oem.getLoginFlg());
    }
}

public class ClientPathParamTests
{
    [Fact]
    public void DisposeClearsEveryValueAndLeavesTheObjectUsable()
    {
        var param = new ClientPathParam
        {
            Authority = true,
            UserLoginId = "login",
            UserAccountId = "account",
            DestinationPath = @"D:\backup",
            SourceName = "source"
        };

        // Dispose is expected to reset every property to false or an empty string rather than
        // null, and the last two lines check that the object can still be written afterwards.
        param.Dispose();

        Assert.False(param.Authority);
        Assert.Equal("", param.UserLoginId);
        Assert.Equal("", param.UserAccountId);
        Assert.Equal("", param.DestinationPath);
        Assert.Equal("", param.SourceName);

        param.UserLoginId = "again";
        Assert.Equal("again", param.UserLoginId);
    }
}
