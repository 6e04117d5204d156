/*
 * Creates the server event handlers before raising the start event, then reads console lines until
 * input ends, dispatching each line's first word to a registered command.
 */
#:project ../src/core.csproj
#:property PublishAot=false
// Does FXServer's part: starts the resource and runs typed commands.
using CitizenFX.Core;
using CitizenFX.Core.Native;

new core.Server.Events();
BaseScript.TriggerEvent("onResourceStart", API.GetCurrentResourceName());
while (Console.ReadLine() is string line)
{
    var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
    // Blank lines and unregistered command names are skipped silently.
    if (words.Length > 0 && API.Commands.TryGetValue(words[0], out var handler))
    {
        // For "give car 2", the handler gets ["car","2"] plus the raw line.
        handler.DynamicInvoke(1, new List<object>(words[1..]), line);
    }
}
