<?php // Login server stand-in: accepts the NAME:PASSWORD pairs in LOGIN_USERS.
echo in_array("$_POST[usernamePost]:$_POST[passwordPost]", explode(' ', getenv('LOGIN_USERS'))) ? 'Login Success!!!' : 'Wrong username or password';
