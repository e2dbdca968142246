using Xunit;

public class KernelDriverTests
{
    [Fact]
    public void DriverRefusesTheLicenceAndIsNeverOpen()
    {
        Assert.Equal(LinkControl.KSERROR_NO_LICENCES_FOUND, LinkControl.KS_openDriver("12345"));
        Assert.Equal(LinkControl.KSERROR_DRIVER_NOT_OPENED, LinkControl.KS_closeDriver());
    }
}
