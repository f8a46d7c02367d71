/// <summary>
/// Three enumerations choose load-versus-fade order, logo layout and fade phase; unset FadeStatus
/// values equal Paused.
/// </summary>
[System.Serializable]
public enum SplashType
{
	LoadNextLevelThenFadeOut,
	FadeOutThenLoadNextLevel
}

[System.Serializable]
public enum LogoPositioning
{
	Centered,
	Stretched
}

[System.Serializable]
enum FadeStatus
{
	Paused=0,
	FadeIn,
	FadeWaiting,
	FadeOut
}
