/*
 * Logs a user in against a remote PHP endpoint and remembers success in PlayerPrefs. Start skips
 * to the Main scene when a saved value exists. Otherwise LoginButton checks both fields, and the
 * LoginUsers coroutine posts them. On the exact success reply it saves the username and loads
 * Main.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections;

public class LoginUsersScript : MonoBehaviour
{
    public Text error;

    public InputField username;
    public InputField password;

    string mobNum;

    public string loggedInUsername = string.Empty;
    public string loggedInPassword = string.Empty;

    string LoginUsersURL = "https://login.example/ere/LoginUsers.php";

    void Start()
    {
        // GetString returns an empty string when the key was never set, so a first run stays on
        // this scene.
        mobNum = PlayerPrefs.GetString("MOBNUMBER");

        if (mobNum != string.Empty)
        {
            SceneManager.LoadScene("Main");
        }
    }

    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            Application.Quit();
        }
    }

    public void QuitButt()
    {
        Application.Quit();
    }

    public void RegButt()
    {
        SceneManager.LoadScene("Register");
    }

    public void LoginButton()
    {
        if (username.text != string.Empty && password.text != string.Empty)
        {
            loggedInUsername = username.text;
            loggedInPassword = password.text;

            // The coroutine later replaces this with the reply or error.
            error.text = "Logging In";
            StartCoroutine(LoginUsers(username.text, password.text));
        }
        else
        {
            error.text = "Field Blank";
        }
    }

    IEnumerator LoginUsers(string username, string password)
    {
        WWWForm form = new WWWForm();
        form.AddField("usernamePost", username);
        form.AddField("passwordPost", password);

        using WWW www = new WWW(LoginUsersURL, form);

        yield return www;

        // A network error takes precedence; otherwise the server's reply text is shown.
        error.text = www.error ?? www.text;

        // The match is exact and case-sensitive, so any other reply leaves the user here.
        if (www.text == "Login Success!!!")
        {
            // Saving under this key lets the next Start skip login.
            PlayerPrefs.SetString("MOBNUMBER", loggedInUsername);
            SceneManager.LoadScene("Main");
        }
    }
}
