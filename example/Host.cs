// Does Unity's part: makes the screen, starts it, runs the frame that args name.
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

var screen = new LoginUsersScript { error = new Text(), username = new InputField(), password = new InputField() };
void Call(string name) => typeof(LoginUsersScript).GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(screen, null);

Call("Start");
if (args[0] == "LoginButton")
{
    screen.username.text = args[1];
    screen.password.text = args[2];
}
Input.pressedKey = args[0] == "Escape" ? KeyCode.Escape : 0;
Call(args[0]);
Call("Update");
