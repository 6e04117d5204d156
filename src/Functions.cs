/*
 * Registers a car chat command once this resource starts; the command replies to the issuing
 * player with a chat message and does not spawn a vehicle.
 */
using CitizenFX.Core;
using CitizenFX.Core.Native;
using System;
using System.Collections.Generic;

namespace core.Server
{
    public abstract class Functions : BaseScript
    {
        #region Methods

        public static void OnResourceStart(string resourceName)
        {
            // onResourceStart fires for every resource, so this check keeps the command from being
            // registered when another resource starts.
            if (API.GetCurrentResourceName() != resourceName)
                return;

            // With args[0] "t20" the reply reads "this t20 or adder"; with no arguments it reads
            // "this  adder", with a doubled space.
            API.RegisterCommand("car", new Action<int, List<object>, string>((source, args, raw) =>
            {
                // The reply is sent to the client of the player who issued the command, and the
                // colour triple is red.
                TriggerClientEvent(new PlayerList()[source], "chat:addMessage", new
                {
                    color = new[] { 255, 0, 0 },
                    args = new[]
                    {
                        "[CarSpawner]", 
                        "I wish I could spawn this " 
                            + (args.Count > 0 
                                ? $"{args[0]} or" 
                                : "") + " adder but my owner was too lazy. :("
                    }
                });
            }), false);

            return;
        }

        #endregion Methods
    }
}
