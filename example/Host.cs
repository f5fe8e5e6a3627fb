// Unity's part: makes the screen, starts it, runs one frame named in args.
using static System.Reflection.BindingFlags;
using UnityEngine;
using UnityEngine.UI;

var screen = new LoginUsersScript { error = new Text(), username = new InputField(), password = new InputField() };
void Call(string name) => typeof(LoginUsersScript).GetMethod(name, Instance | Public | NonPublic)?.Invoke(screen, null);

Call("Start");
if (args[0] == "LoginButton")
{
    screen.username.text = args[1];
    screen.password.text = args[2];
}
System.Enum.TryParse(args[0], out Input.pressedKey);
Call(args[0]);
Call("Update");
