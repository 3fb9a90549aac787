/*
 * Loads the Oxygen settings from the directory given as the first argument and prints them as
 * JSON.
 */
#:project ../src/Oxygen
#:property PublishAot=false
using System.Text.Json;
using Oxygen.Utils;

MTFO.Managers.ConfigManager.CustomPath = args[0];
ConfigManager.Load("Oxygen", out OxygenConfig config);
Console.WriteLine(JsonSerializer.Serialize(config));
