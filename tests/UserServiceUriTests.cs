/*
 * Checks the addresses UserServiceUri builds and the format of the MD5 helper.
 */
using System;
using App.Connectivity;
using Common.WinInterop.Cryptography;
using Xunit;

public class UserServiceUriTests
{
    [Fact]
    public void FactoriesComposeWholeAddresses()
    {
        string hash = HashesEvaluator.GetMD5HashString(Environment.UserName, null);
        // With a suffix, the user segment is the MD5 of the current user name and the suffix ends
        // the address, while the other two factories use res798 and add no suffix.
        Assert.Equal("https://res511/res530/" + hash + "/res683/sfx", UserServiceUri.CreateWithSuffix("sfx").ToString());
        Assert.Equal("https://res511/res530/res798/res736", UserServiceUri.CreateWithFallbackUser().ToString());
        Assert.Equal("https://res511/res530/res798/res769", UserServiceUri.CreateWithDefaultUser().ToString());
        // Domain and BaseUriStaticPart reject setting with NotSupportedException.
        Assert.Throws<NotSupportedException>(() => new UserServiceUri().Domain = "x");
        Assert.Throws<NotSupportedException>(() => new UserServiceUri().BaseUriStaticPart = "x");
    }

    [Fact]
    public void MD5IsLowercaseHex()
    {
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", HashesEvaluator.GetMD5HashString("abc", null));
    }
}
