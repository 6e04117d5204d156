// Stand-in for FXServer's CitizenFX.Core, which no registry serves.
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace CitizenFX.Core
{
    public abstract class BaseScript
    {
        private static readonly List<BaseScript> Scripts = new();

        protected BaseScript() => Scripts.Add(this);

        public EventHandlerDictionary EventHandlers { get; } = new();

        public static void TriggerEvent(string eventName, params object[] args)
        {
            foreach (var script in Scripts)
            {
                script.EventHandlers[eventName]?.DynamicInvoke(args);
            }
        }

        public static void TriggerClientEvent(Player player, string eventName, params object[] args)
        {
            // Prints the call to the console; FXServer sends it to the client instead.
            Console.WriteLine($"{player.Handle} <- {eventName} {JsonSerializer.Serialize(args)}");
        }
    }

    public record Player(int Handle);

    public class PlayerList
    {
        public Player this[int netId] => new(netId);
    }

    public class EventHandlerDictionary : Dictionary<string, Action<string>>
    {
        public new Action<string> this[string eventName]
        {
            get => this.GetValueOrDefault(eventName);
            set => base[eventName] = value;
        }
    }
}

namespace CitizenFX.Core.Native
{
    public static class API
    {
        public static readonly Dictionary<string, Delegate> Commands = new();

        /// <summary>
        /// Fixed "core" here; FXServer gives the running resource's name.
        /// </summary>
        public static string GetCurrentResourceName() => "core";

        public static void RegisterCommand(string commandName, Delegate handler, bool restricted) => Commands[commandName] = handler;
    }
}
