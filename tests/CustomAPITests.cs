/*
 * Exercises CustomAPI's entry point, its two coin price lookups and its rewarded-video check,
 * reading the Java call it makes from static fields on AndroidJavaClass. Only the Android test
 * changes platform, debug and Answer, and it restores them in finally.
 */
using System;
using System.IO;
using UnityEngine;
using Unity_Plugn;
using Xunit;

// One class: these tests change the console and the stand-in's static state, so they must not run in parallel.
public class CustomAPITests
{
    [Fact]
    public void ProgramPrintsTheLabelOfIndex2()
    {
        TextWriter output = Console.Out;
        TextReader input = Console.In;
        var captured = new StringWriter();
        Console.SetOut(captured);
        // Empty input makes any console read hit end-of-input instead of blocking.
        Console.SetIn(new StringReader(""));
        try { typeof(CustomAPI).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }); }
        finally { Console.SetOut(output); Console.SetIn(input); }
        // Trim drops the newline that Console.WriteLine adds.
        Assert.Equal("20000 Coins", captured.ToString().Trim());
    }

    [Fact]
    public void PriceTablesMirrorEachOtherAndFallToTheDefault()
    {
        // For each index from -1 to 10, the number's text must equal the label's first word, as
        // 100000 and "100000 Coins".
        for (int index = -1; index <= 10; index++)
            Assert.Equal(CustomAPI.getCoinPriceInt(index).ToString(), CustomAPI.getCoinPriceStr(index).Split(' ')[0]);
        Assert.Equal("100000 Coins", CustomAPI.getCoinPriceStr(0));
        Assert.Equal(100000, CustomAPI.getCoinPriceInt(9));
    }

    [Fact]
    public void RewardCheckOffAndroidIsFalseWithoutAskingTheSdk()
    {
        // Cleared first, so any later value can only come from this call.
        AndroidJavaClass.LastMethod = null;
        Assert.False(CustomAPI.isRewardLoaded("home"));
        Assert.Null(AndroidJavaClass.LastMethod);
    }

    [Fact]
    public void RewardCheckOnAndroidReturnsTheSdkAnswerForTheTag()
    {
        RuntimePlatform platform = Application.platform;
        Application.platform = RuntimePlatform.Android;
        // Set true so the last assertion can show the call turns it off.
        AndroidJNIHelper.debug = true;
        AndroidJavaClass.Answer = true;
        try
        {
            Assert.True(CustomAPI.isRewardLoaded("home"));
            Assert.Equal("com.kuaiyouxi.gamepad.sdk.shell.assist.SDKAssist", AndroidJavaClass.LastClass);
            Assert.Equal("isIncentivizedAvailable", AndroidJavaClass.LastMethod);
            Assert.Equal(new object[] { "home" }, AndroidJavaClass.LastArgs);
            Assert.False(AndroidJNIHelper.debug);
        }
        finally
        {
            Application.platform = platform;
            AndroidJNIHelper.debug = false;
            AndroidJavaClass.Answer = null;
        }
    }
}
