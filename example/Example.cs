/*
 * Script referencing the interfaces project that invokes a session state handler and prints
 * combined hotkey modifiers.
 */
#:project ../src/Interfaces.csproj
using System;
using Fiddler;

SessionStateHandler onStateChanged = oSession => Console.WriteLine("Handler raised with a " + oSession.GetType().Name);
onStateChanged(new Session());

HotkeyModifiers keys = HotkeyModifiers.Control | HotkeyModifiers.Shift;
Console.WriteLine(keys + " = " + (int)keys);
