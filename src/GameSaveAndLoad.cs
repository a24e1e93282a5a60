/*
 * Copies the game's progress between static fields on other classes and Unity's PlayerPrefs store.
 * SaveData writes the wallet, the completion values for three level sets, the unlock values for
 * three challenge menus and five colour unlocks as ints, and LoadData reads the same keys back
 * into the same fields. Both methods are static, so they can be called without an instance; the
 * component itself only persists across scenes. The two methods must keep an identical
 * key-to-field mapping, because a key written under one name and read under another silently falls
 * back to the field's current value.
 */
using UnityEngine;

[System.Serializable]
public class GameSaveAndLoad : MonoBehaviour {

public void Awake()  {
// Passing the component keeps its whole game object alive across scene loads, so it is not
// destroyed when a new scene replaces the current one.
DontDestroyOnLoad(this);
}
public void Update()  {
}
/// <summary>
/// Writes every tracked value with PlayerPrefs.SetInt, which overwrites any earlier value under the
/// same key, so repeated calls simply keep the latest state.
/// </summary>
public static  void SaveData()  {
PlayerPrefs.SetInt("Wallet", Wallet.wallet);
// Keys in this block are offset by one from the field numbers: Level1Complete goes to "Level2" and
// so on up to Level9Complete in "Level10", while Level10Complete wraps round to "Level1". LoadData
// uses the same offset, so any change here must be mirrored there.
PlayerPrefs.SetInt("Level2", FinalScoreVIII.Level1Complete);
PlayerPrefs.SetInt("Level3", FinalScoreVIII.Level2Complete);
PlayerPrefs.SetInt("Level4", FinalScoreVIII.Level3Complete);
PlayerPrefs.SetInt("Level5", FinalScoreVIII.Level4Complete);
PlayerPrefs.SetInt("Level6", FinalScoreVIII.Level5Complete);
PlayerPrefs.SetInt("Level7", FinalScoreVIII.Level6Complete);
PlayerPrefs.SetInt("Level8", FinalScoreVIII.Level7Complete);
PlayerPrefs.SetInt("Level9", FinalScoreVIII.Level8Complete);
PlayerPrefs.SetInt("Level10", FinalScoreVIII.Level9Complete);
PlayerPrefs.SetInt("Level1", FinalScoreVIII.Level10Complete);
// FinalScoreXII has five completion fields, stored under "LevelOb2" to "LevelOb6" with the same
// one-step offset but no wrap-round key.
PlayerPrefs.SetInt("LevelOb2", FinalScoreXII.Level1Complete);
PlayerPrefs.SetInt("LevelOb3", FinalScoreXII.Level2Complete);
PlayerPrefs.SetInt("LevelOb4", FinalScoreXII.Level3Complete);
PlayerPrefs.SetInt("LevelOb5", FinalScoreXII.Level4Complete);
PlayerPrefs.SetInt("LevelOb6", FinalScoreXII.Level5Complete);
// FinalScoreIX repeats the ten-key pattern of FinalScoreVIII under the "LevelOR" prefix, again
// with Level10Complete stored under "LevelOR1".
PlayerPrefs.SetInt("LevelOR2", FinalScoreIX.Level1Complete);
PlayerPrefs.SetInt("LevelOR3", FinalScoreIX.Level2Complete);
PlayerPrefs.SetInt("LevelOR4", FinalScoreIX.Level3Complete);
PlayerPrefs.SetInt("LevelOR5", FinalScoreIX.Level4Complete);
PlayerPrefs.SetInt("LevelOR6", FinalScoreIX.Level5Complete);
PlayerPrefs.SetInt("LevelOR7", FinalScoreIX.Level6Complete);
PlayerPrefs.SetInt("LevelOR8", FinalScoreIX.Level7Complete);
PlayerPrefs.SetInt("LevelOR9", FinalScoreIX.Level8Complete);
PlayerPrefs.SetInt("LevelOR10", FinalScoreIX.Level9Complete);
PlayerPrefs.SetInt("LevelOR1", FinalScoreIX.Level10Complete);
// The seven showButton fields of each challenge menu map to unlock keys numbered 4 to 10, so
// showButton is level 4 and showButton7 is level 10. The three menus differ only by key prefix:
// none, "OC" or "TR".
PlayerPrefs.SetInt("UnlockLevel4", ChooseChallenge.showButton);
PlayerPrefs.SetInt("UnlockLevel5", ChooseChallenge.showButton2);
PlayerPrefs.SetInt("UnlockLevel6", ChooseChallenge.showButton3);
PlayerPrefs.SetInt("UnlockLevel7", ChooseChallenge.showButton4);
PlayerPrefs.SetInt("UnlockLevel8", ChooseChallenge.showButton5);
PlayerPrefs.SetInt("UnlockLevel9", ChooseChallenge.showButton6);
PlayerPrefs.SetInt("UnlockLevel10", ChooseChallenge.showButton7);
PlayerPrefs.SetInt("UnlockLevelOC4", ChooseChallenge2.showButton);
PlayerPrefs.SetInt("UnlockLevelOC5", ChooseChallenge2.showButton2);
PlayerPrefs.SetInt("UnlockLevelOC6", ChooseChallenge2.showButton3);
PlayerPrefs.SetInt("UnlockLevelOC7", ChooseChallenge2.showButton4);
PlayerPrefs.SetInt("UnlockLevelOC8", ChooseChallenge2.showButton5);
PlayerPrefs.SetInt("UnlockLevelOC9", ChooseChallenge2.showButton6);
PlayerPrefs.SetInt("UnlockLevelOC10", ChooseChallenge2.showButton7);
PlayerPrefs.SetInt("UnlockLevelTR4", ChooseChallenge3.showButton);
PlayerPrefs.SetInt("UnlockLevelTR5", ChooseChallenge3.showButton2);
PlayerPrefs.SetInt("UnlockLevelTR6", ChooseChallenge3.showButton3);
PlayerPrefs.SetInt("UnlockLevelTR7", ChooseChallenge3.showButton4);
PlayerPrefs.SetInt("UnlockLevelTR8", ChooseChallenge3.showButton5);
PlayerPrefs.SetInt("UnlockLevelTR9", ChooseChallenge3.showButton6);
PlayerPrefs.SetInt("UnlockLevelTR10", ChooseChallenge3.showButton7);
// Colour unlocks are keyed by colour name, with one key for each ChangePlayerColors button field.
PlayerPrefs.SetInt("Green", ChangePlayerColors.showButton);
PlayerPrefs.SetInt("Orange", ChangePlayerColors.showButton2);
PlayerPrefs.SetInt("Purple", ChangePlayerColors.showButton3);
PlayerPrefs.SetInt("Yellow", ChangePlayerColors.showButton4);
PlayerPrefs.SetInt("Teal", ChangePlayerColors.showButton5);
}
/// <summary>
/// Each read passes the field's current value as the fallback. A key that was never saved therefore
/// leaves its field unchanged instead of resetting it to zero, so on a fresh install the other
/// classes keep their starting values.
/// </summary>
public static  void LoadData()  {
Wallet.wallet = PlayerPrefs.GetInt("Wallet", Wallet.wallet);
// Logs the loaded wallet balance to the Unity console.
Debug.Log(Wallet.wallet);
FinalScoreVIII.Level1Complete = PlayerPrefs.GetInt("Level2", FinalScoreVIII.Level1Complete);
FinalScoreVIII.Level2Complete = PlayerPrefs.GetInt("Level3", FinalScoreVIII.Level2Complete);
FinalScoreVIII.Level3Complete = PlayerPrefs.GetInt("Level4", FinalScoreVIII.Level3Complete);
FinalScoreVIII.Level4Complete = PlayerPrefs.GetInt("Level5", FinalScoreVIII.Level4Complete);
FinalScoreVIII.Level5Complete = PlayerPrefs.GetInt("Level6", FinalScoreVIII.Level5Complete);
FinalScoreVIII.Level6Complete = PlayerPrefs.GetInt("Level7", FinalScoreVIII.Level6Complete);
FinalScoreVIII.Level7Complete = PlayerPrefs.GetInt("Level8", FinalScoreVIII.Level7Complete);
FinalScoreVIII.Level8Complete = PlayerPrefs.GetInt("Level9", FinalScoreVIII.Level8Complete);
FinalScoreVIII.Level9Complete = PlayerPrefs.GetInt("Level10", FinalScoreVIII.Level9Complete);
// Reads back the wrap-round key: "Level1" holds Level10Complete, matching the write in SaveData.
FinalScoreVIII.Level10Complete = PlayerPrefs.GetInt("Level1", FinalScoreVIII.Level10Complete);
FinalScoreXII.Level1Complete = PlayerPrefs.GetInt("LevelOb2", FinalScoreXII.Level1Complete);
FinalScoreXII.Level2Complete = PlayerPrefs.GetInt("LevelOb3", FinalScoreXII.Level2Complete);
FinalScoreXII.Level3Complete = PlayerPrefs.GetInt("LevelOb4", FinalScoreXII.Level3Complete);
FinalScoreXII.Level4Complete = PlayerPrefs.GetInt("LevelOb5", FinalScoreXII.Level4Complete);
FinalScoreXII.Level5Complete = PlayerPrefs.GetInt("LevelOb6", FinalScoreXII.Level5Complete);
FinalScoreIX.Level1Complete = PlayerPrefs.GetInt("LevelOR2", FinalScoreIX.Level1Complete);
FinalScoreIX.Level2Complete = PlayerPrefs.GetInt("LevelOR3", FinalScoreIX.Level2Complete);
FinalScoreIX.Level3Complete = PlayerPrefs.GetInt("LevelOR4", FinalScoreIX.Level3Complete);
FinalScoreIX.Level4Complete = PlayerPrefs.GetInt("LevelOR5", FinalScoreIX.Level4Complete);
FinalScoreIX.Level5Complete = PlayerPrefs.GetInt("LevelOR6", FinalScoreIX.Level5Complete);
FinalScoreIX.Level6Complete = PlayerPrefs.GetInt("LevelOR7", FinalScoreIX.Level6Complete);
FinalScoreIX.Level7Complete = PlayerPrefs.GetInt("LevelOR8", FinalScoreIX.Level7Complete);
FinalScoreIX.Level8Complete = PlayerPrefs.GetInt("LevelOR9", FinalScoreIX.Level8Complete);
FinalScoreIX.Level9Complete = PlayerPrefs.GetInt("LevelOR10", FinalScoreIX.Level9Complete);
FinalScoreIX.Level10Complete = PlayerPrefs.GetInt("LevelOR1", FinalScoreIX.Level10Complete);
// Unlock keys follow the same numbering as in SaveData, running from 4 to 10 for each menu.
ChooseChallenge.showButton = PlayerPrefs.GetInt("UnlockLevel4", ChooseChallenge.showButton);
ChooseChallenge.showButton2 = PlayerPrefs.GetInt("UnlockLevel5", ChooseChallenge.showButton2);
ChooseChallenge.showButton3 = PlayerPrefs.GetInt("UnlockLevel6", ChooseChallenge.showButton3);
ChooseChallenge.showButton4 = PlayerPrefs.GetInt("UnlockLevel7", ChooseChallenge.showButton4);
ChooseChallenge.showButton5 = PlayerPrefs.GetInt("UnlockLevel8", ChooseChallenge.showButton5);
ChooseChallenge.showButton6 = PlayerPrefs.GetInt("UnlockLevel9", ChooseChallenge.showButton6);
ChooseChallenge.showButton7 = PlayerPrefs.GetInt("UnlockLevel10", ChooseChallenge.showButton7);
ChooseChallenge2.showButton = PlayerPrefs.GetInt("UnlockLevelOC4", ChooseChallenge2.showButton);
ChooseChallenge2.showButton2 = PlayerPrefs.GetInt("UnlockLevelOC5", ChooseChallenge2.showButton2);
ChooseChallenge2.showButton3 = PlayerPrefs.GetInt("UnlockLevelOC6", ChooseChallenge2.showButton3);
ChooseChallenge2.showButton4 = PlayerPrefs.GetInt("UnlockLevelOC7", ChooseChallenge2.showButton4);
ChooseChallenge2.showButton5 = PlayerPrefs.GetInt("UnlockLevelOC8", ChooseChallenge2.showButton5);
ChooseChallenge2.showButton6 = PlayerPrefs.GetInt("UnlockLevelOC9", ChooseChallenge2.showButton6);
ChooseChallenge2.showButton7 = PlayerPrefs.GetInt("UnlockLevelOC10", ChooseChallenge2.showButton7);
ChooseChallenge3.showButton = PlayerPrefs.GetInt("UnlockLevelTR4", ChooseChallenge3.showButton);
ChooseChallenge3.showButton2 = PlayerPrefs.GetInt("UnlockLevelTR5", ChooseChallenge3.showButton2);
ChooseChallenge3.showButton3 = PlayerPrefs.GetInt("UnlockLevelTR6", ChooseChallenge3.showButton3);
ChooseChallenge3.showButton4 = PlayerPrefs.GetInt("UnlockLevelTR7", ChooseChallenge3.showButton4);
ChooseChallenge3.showButton5 = PlayerPrefs.GetInt("UnlockLevelTR8", ChooseChallenge3.showButton5);
ChooseChallenge3.showButton6 = PlayerPrefs.GetInt("UnlockLevelTR9", ChooseChallenge3.showButton6);
ChooseChallenge3.showButton7 = PlayerPrefs.GetInt("UnlockLevelTR10", ChooseChallenge3.showButton7);
ChangePlayerColors.showButton = PlayerPrefs.GetInt("Green", ChangePlayerColors.showButton);
ChangePlayerColors.showButton2 = PlayerPrefs.GetInt("Orange", ChangePlayerColors.showButton2);
ChangePlayerColors.showButton3 = PlayerPrefs.GetInt("Purple", ChangePlayerColors.showButton3);
ChangePlayerColors.showButton4 = PlayerPrefs.GetInt("Yellow", ChangePlayerColors.showButton4);
ChangePlayerColors.showButton5 = PlayerPrefs.GetInt("Teal", ChangePlayerColors.showButton5);
}
}
