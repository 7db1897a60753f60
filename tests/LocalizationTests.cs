/*
 * Tests LocalCultureResources: text properties under the neutral culture, a culture change taking
 * effect on the next read, and mapping numeric codes to messages. xUnit builds the class and calls
 * Dispose around every test, so each one starts neutral and leaves the culture as it found it.
 */
using System;
using System.Globalization;
using dravelix.tallario.localization;
using Xunit;

/// <summary>Each test starts under the neutral culture and restores the culture it found.</summary>
public class LocalizationTests : IDisposable
{
    /// <summary>
    /// Field initializers run before the constructor body, so this holds the culture from before
    /// the switch to invariant.
    /// </summary>
    private readonly CultureInfo saved = CultureInfo.CurrentUICulture;

    public LocalizationTests() => CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;

    public void Dispose() => CultureInfo.CurrentUICulture = saved;

    [Fact]
    public void PropertiesReadTheirTexts_IncludingRenamedKeys()
    {
        Assert.Equal("Choose your side", LocalCultureResources.ChooseSide);
        Assert.Equal("The print file does not exist.", LocalCultureResources.PRINTFILE_NOT_EXIST);
        Assert.Equal("The printer's Wi-Fi is disconnected.", LocalCultureResources.WIFI_DISCONNECT);
        Assert.Equal("The printer's Wi-Fi is connected, but myTORDATRA cannot be reached.", LocalCultureResources.WIFI_CONNECT_CANNOT_ACCESS_TO_MY_TORDATRA);
        Assert.Equal("The printer could not allocate memory.", LocalCultureResources.MALLOC_FAILED);
        Assert.Equal("The BCP scaling could not be set.", LocalCultureResources.BCPSCALE_ERROR);
        Assert.Equal("Error", LocalCultureResources.ERROR);
        Assert.Equal("TallaRio could not send data to the TORDATRA Connect server.", LocalCultureResources.ErrorSendFromTallaRioToTORDATRAConnectServer);
    }

    [Fact]
    public void ACultureChangeShowsOnTheNextRead_AndACultureWithNoFileFallsBack()
    {
        Assert.Equal("Printing", LocalCultureResources.PRINTING);
        CultureInfo.CurrentUICulture = new CultureInfo("de-DE");
        Assert.Equal("Druckt", LocalCultureResources.PRINTING);
        // French has no text of its own here, so the read gives the neutral English text.
        CultureInfo.CurrentUICulture = new CultureInfo("fr");
        Assert.Equal("Printing", LocalCultureResources.PRINTING);
    }

    [Fact]
    public void GetErrorMessageByCode_MapsEachRange_AndUnmappedCodesGiveEmptyText()
    {
        // Each of these codes gives the same generic text with the code inserted.
        foreach (var code in new[] { 3, 401, 845, 911 })
            Assert.Equal($"An error occurred (code {code}).", LocalCultureResources.GetErrorMessageByCode(code));
        // These codes give an empty string rather than null or a generic text; 912 sits just past
        // 911, which is mapped.
        foreach (var code in new[] { 0, 809, 912 })
            Assert.Equal("", LocalCultureResources.GetErrorMessageByCode(code));
    }
}
