using CitizenFX.Core;
using CitizenFX.Core.Native;
using System;
using System.IO;
using Xunit;

public class CoreTests
{
    [Fact]
    public void OnlyThisResourcesStartRegistersCar()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        API.Commands.Clear();
        new core.Server.Events();
        Assert.Contains("[EVENTS] Core events Set up! (N/A)", output.ToString());
        BaseScript.TriggerEvent("onResourceStart", "chat");
        Assert.Empty(API.Commands);
        BaseScript.TriggerEvent("onResourceStart", "core");
        Assert.Contains("car", API.Commands.Keys);
    }
}
