/*
 * Runs the wrapper calls in the order a client would use them: search, list and choose a USB
 * printer, read printer and resin details and status, send the file given as the first argument,
 * then read the status again and close. Each call's integer result goes through Show, which prints
 * it as the localized text named after its ConncetError member. The exit code tells a missing
 * argument (2) apart from a failed (1) or successful (0) send.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using dravelix.tallario.localization;
using MiraDex;

// Joins the two parts as the program does: printer calls through ConnectingWrapper, each result
// shown as the localized text of its ConncetError (or PrinterStatus) name.
if (args.Length < 1)
{
    Console.WriteLine("usage: dotnet run --project example -- <print file> [UI culture, e.g. de]");
    return 2;
}
// The optional second argument sets the UI culture before any Text call, so every printed text is
// read in that culture.
if (args.Length > 1)
    CultureInfo.CurrentUICulture = new CultureInfo(args[1]);

// LocalCultureResources names its printer texts after the codes; ERROR_ reads as ERROR.
static string Text(string name) =>
    typeof(LocalCultureResources).GetProperty(name.TrimEnd('_'))?.GetValue(null) as string ?? name;
// Returns the result unchanged so a call can be printed and kept at once. A value with no
// ConncetError member turns into its digits, which match no property, so the digits are printed as
// they are.
static int Show(string call, int result)
{
    Console.WriteLine($"{call}: {Text(((ConncetError)result).ToString())}");
    return result;
}

var wrapper = new ConnectingWrapper();
int count = 0;
Show("SearchUSBDevice", wrapper.SearchUSBDevice(ref count));
var printers = new List<string>();
// Kind 0 asks for USB printers only, so a network printer is not listed here.
Show("GetDeviceList", wrapper.GetDeviceList(0, ref printers));
printers.ForEach(p => Console.WriteLine($"  {p}"));
// Selects the first USB printer; the printer calls below depend on a printer being chosen.
Show("ChooseDevice", wrapper.ChooseDevice(0, 0));

string fw = "", product = "", model = "", serial = "", fileVersion = "";
Show("GetPrinterInfo", wrapper.GetPrinterInfo(ref fw, ref product, ref model, ref serial, ref fileVersion));
Console.WriteLine($"  {product} {model}, {serial}, firmware {fw}");
int total = 0, remain = 0, modelIndex = 0;
string color = "", resinSN = "", date = "", manufactureSN = "";
Show("GetResinInfo", wrapper.GetResinInfo(ref total, ref remain, ref color, ref modelIndex, ref resinSN, ref date, ref manufactureSN));
Console.WriteLine($"  {color} {resinSN}: {remain} of {total}");

void ShowStatus()
{
    int status = 0;
    Show("GetPrinterStatus", wrapper.GetPrinterStatus(ref status));
    Console.WriteLine($"  {Text(((PrinterStatus)status).ToString())}");
}
ShowStatus();

// The "0" format rounds the percent to a whole number, so 40.96 prints as 41%.
ConnectingWrapper.SendPrintDataDelegate progress = percent => Console.WriteLine($"  {percent:0}%");
int sent = Show("SendPrintFile", wrapper.SendPrintFile(args[0], progress));
ShowStatus();
wrapper.Close();
// Only the send decides the exit code; failures of the earlier calls are printed but do not change
// it.
return sent == (int)ConncetError.SUCCESS ? 0 : 1;
