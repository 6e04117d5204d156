/*
 * Drives core.Server.Events through the stubs: creating it logs a setup line, onResourceStart
 * registers the car command only for the resource named "core", and car answers the calling player
 * with a red chat message.
 */
using CitizenFX.Core;
using CitizenFX.Core.Native;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

public class CoreTests
{
    [Fact]
    public void OnlyThisResourcesStartRegistersCar()
    {
        var output = new StringWriter();
        Console.SetOut(output);
        // Commands is static and shared with the other test, so it is emptied before checking that
        // "chat" registers nothing.
        API.Commands.Clear();
        new core.Server.Events();
        Assert.Contains("[EVENTS] Core events Set up! (N/A)", output.ToString());
        BaseScript.TriggerEvent("onResourceStart", "chat");
        Assert.Empty(API.Commands);
        BaseScript.TriggerEvent("onResourceStart", "core");
        Assert.Contains("car", API.Commands.Keys);
    }

    [Fact]
    public void CarRepliesToThePlayerInRed()
    {
        new core.Server.Events();
        BaseScript.TriggerEvent("onResourceStart", "core");
        var output = new StringWriter();
        Console.SetOut(output);
        API.Commands["car"].DynamicInvoke(7, new List<object> { "t20" }, "car t20");
        Assert.Contains("7 <- chat:addMessage [{\"color\":[255,0,0],\"args\":[\"[CarSpawner]\",\"I wish I could spawn this t20 or adder but my owner was too lazy. :(\"]}]", output.ToString());
        // With no arguments the model slot stays empty, leaving two spaces before "adder".
        API.Commands["car"].DynamicInvoke(7, new List<object>(), "car");
        Assert.Contains("spawn this  adder", output.ToString());
    }
}
