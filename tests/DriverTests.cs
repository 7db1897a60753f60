/*
 * These xUnit tests drive ConnectingWrapper through device search, selection, printer and resin
 * queries, print file sending with every callback, Wi-Fi access points, BCP scaling and the raw
 * connection. Most tests first choose a printer with ChooseDevice, because the calls that follow
 * act on the chosen printer. The last test runs an AbstractCommand subclass over that connection
 * to show the order in which the base class calls its overrides. The fixed values asserted here
 * (paths, serials, resin data, network names) describe the devices the wrapper reports.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using MiraDex;
using Xunit;

/// <summary>The printer driver stand-in keeps one global state, so these tests never run in parallel.</summary>
[CollectionDefinition("Driver", DisableParallelization = true)]
public class DriverCollection { }

[Collection("Driver")]
public class DriverTests
{
    /// <summary>
    /// xUnit builds a new class instance for every test, so each test gets its own wrapper. The
    /// status check before ChooseDevice expects that a new wrapper starts with no printer chosen.
    /// </summary>
    private readonly ConnectingWrapper wrapper = new ConnectingWrapper();

    private const int Success = (int)ConncetError.SUCCESS;

    [Fact]
    public void SearchUSBDevice_CountsPrinters_AndGetDeviceInfoWritesEachItem()
    {
        int count = 0;
        Assert.Equal(Success, wrapper.SearchUSBDevice(ref count));
        // Two USB printers, matching lp0 and lp1 listed by GetDeviceList.
        Assert.Equal(2, count);

        string path = null, product = null, serial = null;
        // The second argument is the printer index and the third picks the field: 0 gives the
        // path, 1 the product and 2 the serial. Index 2 is past the two printers and gives
        // NO_DEVICE.
        Assert.Equal(Success, wrapper.GetDeviceInfo(ref path, 1, 0));
        wrapper.GetDeviceInfo(ref product, 1, 1);
        wrapper.GetDeviceInfo(ref serial, 1, 2);
        Assert.Equal(new[] { "usb:/dev/usb/lp1", "TORDATRA Printer", "SN-0002" }, new[] { path, product, serial });
        Assert.Equal((int)ConncetError.NO_DEVICE, wrapper.GetDeviceInfo(ref path, 2, 0));
    }

    [Fact]
    public void SearchNetworkDevice_AppendsWhatIsFoundInTheSubnet()
    {
        // The list starts non-empty to show that found addresses are appended, not replacing what
        // is there.
        var found = new List<string> { "earlier" };
        Assert.Equal(Success, wrapper.SearchNetworkDevice(ref found, "127.0.0.1", "255.0.0.0", 100));
        Assert.Equal(new[] { "earlier", "127.0.0.1" }, found);

        var none = new List<string>();
        wrapper.SearchNetworkDevice(ref none, "10.1.2.3", "255.255.255.0", 100);
        Assert.Empty(none);
    }

    [Fact]
    public void GetDeviceList_ListsEachKind_AndChooseDeviceSelectsByIndex()
    {
        var usb = new List<string>();
        var network = new List<string>();
        Assert.Equal(Success, wrapper.GetDeviceList(0, ref usb));
        wrapper.GetDeviceList(1, ref network);
        Assert.Equal(new[] { "usb:/dev/usb/lp0", "usb:/dev/usb/lp1" }, usb);
        Assert.Equal(new[] { "127.0.0.1" }, network);

        // -1 marks that the status was never written; without a chosen printer the call fails with
        // NO_DEVICE.
        int status = -1;
        Assert.Equal((int)ConncetError.NO_DEVICE, wrapper.GetPrinterStatus(ref status));
        Assert.Equal((int)ConncetError.NO_DEVICE, wrapper.ChooseDevice(0, 2));
        // Kind 1 with index 0 selects the single network printer.
        Assert.Equal(Success, wrapper.ChooseDevice(1, 0));
        Assert.Equal(Success, wrapper.GetPrinterStatus(ref status));
        Assert.Equal((int)PrinterStatus.IDLE, status);
    }

    [Fact]
    public void PrinterAndResinInfo_FillEveryFieldOfBothOverloads()
    {
        Assert.Equal(Success, wrapper.ConnectNetWorkDevice("127.0.0.1"));
        string fw = null, product = null, model = null, sn = null, fileVersion = null, hwId = null;
        Assert.Equal(Success, wrapper.GetPrinterInfo(ref fw, ref product, ref model, ref sn, ref fileVersion));
        Assert.Equal(new[] { "3.0.2", "TORDATRA Printer", "P-300", "SN-0003", "1.1.0" }, new[] { fw, product, model, sn, fileVersion });
        Assert.Equal(Success, wrapper.GetPrinterInfo(ref fw, ref product, ref model, ref sn, ref fileVersion, ref hwId));
        Assert.Equal("HW-C3", hwId);

        int total = 0, remain = 0, modelIndex = 0;
        string color = null, resinSN = null, date = null, manufactureSN = null, modelName = null;
        Assert.Equal(Success, wrapper.GetResinInfo(ref total, ref remain, ref color, ref modelIndex, ref resinSN, ref date, ref manufactureSN));
        Assert.Equal(new[] { 750, 750, 3 }, new[] { total, remain, modelIndex });
        Assert.Equal(new[] { "Clear", "R-1003", "2026-07-20", "M-5003" }, new[] { color, resinSN, date, manufactureSN });
        // The three-argument overload writes over resinSN and color with the same values and adds
        // the model name.
        Assert.Equal(Success, wrapper.GetResinInfo(ref resinSN, ref modelName, ref color));
        Assert.Equal(new[] { "R-1003", "Guide Resin", "Clear" }, new[] { resinSN, modelName, color });
    }

    [Fact]
    public void SendPrintFile_ReportsProgressThroughEveryCallback_AndStartsPrinting()
    {
        // The ä and the random part give a path with a non-ASCII character and a name no other run
        // uses.
        string file = Path.Combine(Path.GetTempPath(), "job-ä-" + Path.GetRandomFileName());
        // 10000 bytes arrive in 4096-byte steps: 4096, 8192, then the last 1808 bytes. Percent is
        // sent/total × 100, so 40.96, 81.92 and 100.
        File.WriteAllBytes(file, new byte[10000]);
        var seen = new List<string>();
        ConnectingWrapper.SendPrintDataStartDelegate start = () => seen.Add("start");
        ConnectingWrapper.SendPrintDataUpdateDelegate update = (total, sent) => seen.Add($"{sent}/{total}");
        // Invariant formatting keeps the decimal point a dot whatever the test machine's culture.
        ConnectingWrapper.SendPrintDataDelegate progress = percent => seen.Add(percent.ToString(CultureInfo.InvariantCulture) + "%");
        ConnectingWrapper.PrintingInfoDelegate info = (status, total, sent, name, resin, product, serial) => seen.Add($"{(PrinterStatus)status} {name} {sent}/{total}");
        wrapper.RegisterSendDataStartCallback(start);
        wrapper.RegisterSendDataUpdateCallback(update);
        wrapper.RegisterPrintingInfoCallback(info, 1);
        wrapper.ChooseDevice(0, 0);
        try
        {
            Assert.Equal(Success, wrapper.SendPrintFile(file, progress));
        }
        finally
        {
            // The file is deleted even when the send assert fails; resending it afterwards must
            // then give PRINTFILE_NOT_EXIST.
            File.Delete(file);
        }

        // Order matters: start once, then each update followed by its percent, then one printing
        // info naming the file.
        Assert.Equal(new[] { "start", "4096/10000", "40.96%", "8192/10000", "81.92%", "10000/10000", "100%",
            $"PRINTING {Path.GetFileName(file)} 10000/10000" }, seen);
        int status = -1;
        wrapper.GetPrinterStatus(ref status);
        Assert.Equal((int)PrinterStatus.PRINTING, status);
        Assert.Equal((int)ConncetError.PRINTFILE_NOT_EXIST, wrapper.SendPrintFile(file));
    }

    [Fact]
    public void SendPrintFile_StopsWhenTheCancelCallbackAnswersTrue_AndReportsTheErrorCode()
    {
        var errors = new List<int>();
        // The cancel answer is always true, so even the empty file from GetTempFileName is
        // stopped; the same code comes back as the return value and once through the error
        // callback, and the printer stays IDLE.
        ConnectingWrapper.SendPrintDataCancelDelegate cancel = () => true;
        ConnectingWrapper.ErrorDelegate error = (code, device) => errors.Add(code);
        wrapper.RegisterSendDataCancelCallback(cancel);
        wrapper.RegisterErrorCodeCallback(error);
        wrapper.ChooseDevice(0, 0);
        string file = Path.GetTempFileName();
        try
        {
            Assert.Equal((int)ConncetError.FCMD_FAILED, wrapper.SendPrintFile(file));
        }
        finally
        {
            File.Delete(file);
        }
        Assert.Equal(new[] { (int)ConncetError.FCMD_FAILED }, errors);
        int status = -1;
        wrapper.GetPrinterStatus(ref status);
        Assert.Equal((int)PrinterStatus.IDLE, status);
    }

    [Fact]
    public void GetApList_ListsNetworks_AndConnectApJoinsAListedOne()
    {
        wrapper.ChooseDevice(0, 0);
        var ssids = new List<string>();
        Assert.Equal(Success, wrapper.GetApList(ref ssids));
        Assert.Equal(new[] { "Clinic", "Lab-5G", "Guest" }, ssids);
        Assert.Equal(Success, wrapper.ConnectAp("Lab-5G", "secret"));
        // An empty password is rejected for a listed network.
        Assert.Equal((int)ConncetError.WRONG_SSID_OR_PASSWORD, wrapper.ConnectAp("Lab-5G", ""));
    }

    [Fact]
    public void BCPScaling_IsReadBackAsSet()
    {
        wrapper.ChooseDevice(0, 1);
        Assert.Equal(Success, wrapper.SetBCPScaling(1.5f, 0.25f, 2f));
        float x = 0, y = 0, z = 0;
        Assert.Equal(Success, wrapper.GetBCPScaling(ref x, ref y, ref z));
        // 1.5, 0.25 and 2 are exact in binary, so comparing floats with equality is exact.
        Assert.Equal(new[] { 1.5f, 0.25f, 2f }, new[] { x, y, z });
        // A y factor of 0 is refused with BCPSCALE_ERROR.
        Assert.Equal((int)ConncetError.BCPSCALE_ERROR, wrapper.SetBCPScaling(1f, 0f, 1f));
    }

    [Fact]
    public void ConnectInstance_OpensOnTheChosenPrinter_ExecutesReceivesAndCloses()
    {
        IConnectInstance connection = wrapper.GetConnectInstance();
        // Opening fails while no printer is chosen.
        Assert.False(connection.OpenDevice());
        wrapper.ChooseDevice(0, 0);
        Assert.True(connection.OpenDevice());
        Assert.Equal("F190 scan", connection.ExecuteCommand("F190 scan"));
        // Nothing is queued yet, so receiving gives an empty string.
        Assert.Equal("", connection.ReceiveCommand());
        string file = Path.GetTempFileName();
        try
        {
            wrapper.SendPrintFile(file);
        }
        finally
        {
            File.Delete(file);
        }
        // Sending a file queues "PRINT_START" and the file name for the open connection to
        // receive.
        Assert.Equal("PRINT_START " + Path.GetFileName(file), connection.ReceiveCommand());
        connection.CloseDevice();
        // After CloseDevice, executing returns an empty string instead of the echo.
        Assert.Equal("", connection.ExecuteCommand("F190 scan"));
    }

    /// <summary>
    /// ActionStr joins the two arguments into "F353 state". GetCmdResult stores the reply and
    /// succeeds only when it equals that text. ReceivedArgs splits Reply, so it must run after
    /// GetCmdResult; before that Reply is null and Split throws.
    /// </summary>
    private class EchoCommand : AbstractCommand
    {
        public string Reply;

        public EchoCommand(IConnectInstance connect, CMDCallback callback) : base(connect, new List<string> { "F353", "state" }, callback) { }

        public override int GetID() => 353;

        protected override string ActionStr() => string.Join(" ", _ActionCmdArgs);

        protected override FCommandError GetCmdResult(string cmdStr)
        {
            Reply = cmdStr;
            return cmdStr == ActionStr() ? FCommandError.CMDSUCCESS : FCommandError.WRONG_ID;
        }

        protected override List<string> ReceivedArgs() => new List<string>(Reply.Split(' '));

        protected override void CallBackHandler() => _CMDCallback(GetID(), GetID(), Reply == ActionStr(), ReceivedArgs());
    }

    [Fact]
    public void AbstractCommandExecute_SendsTheActionText_ParsesTheReply_AndCallsBack()
    {
        wrapper.ChooseDevice(0, 0);
        IConnectInstance connection = wrapper.GetConnectInstance();
        connection.OpenDevice();
        List<string> calledBackWith = null;
        // The callback keeps the output arguments only when it reports success, so null afterwards
        // means a failed or missing callback.
        var command = new EchoCommand(connection, (id, recieveid, result, outputArgs) => calledBackWith = result ? outputArgs : null);

        Assert.Equal(FCommandError.CMDSUCCESS, command.execute());
        Assert.Equal("F353 state", command.Reply);
        Assert.Equal(new List<string> { "F353", "state" }, calledBackWith);
    }
}
