/*
 * Saves and loads progress through PlayerPrefs, storing trophy counts as ints and storing
 * purchased levels and set-completion trophies as bools through PlayerPrefsX. Both static methods
 * first check NewMainMenu.isNewGame, and while it is true they erase every PlayerPrefs key instead
 * of reading or writing. Only LoadData clears the flag afterwards. A SaveData call made on a new
 * game before LoadData therefore also wipes storage, and normal saving resumes only after the
 * first load.
 */
using UnityEngine;

[System.Serializable]
public class GameSaveAndLoadNoDelete : MonoBehaviour {

public void Awake()  {
// Keeps this component's game object alive across scene loads.
DontDestroyOnLoad(this);
}
public void Update()  {
}
public static  void SaveData()  {
if(NewMainMenu.isNewGame) {
// DeleteAll removes every PlayerPrefs key for the application, not only the ones listed below,
// including the keys GameSaveAndLoad writes.
PlayerPrefs.DeleteAll();
} else {
PlayerPrefs.SetInt("Wallet", Wallet.wallet);
// Purchase flags for the first challenge menu use keys with a space ("Level 4" to "Level 10"),
// which keeps them distinct from the unspaced "Level4" style int keys used by GameSaveAndLoad.
PlayerPrefsX.SetBool("Level 4", ChooseChallenge.buyLevel4RB);
PlayerPrefs.SetInt("TrophyAmount1", FinalScoreVIII.get1Trophie);
// Trophy keys carry the same numbers as their fields, 1 to 10, with no offset.
PlayerPrefs.SetInt("TrophyAmount2", FinalScoreVIII.get2Trophie);
PlayerPrefs.SetInt("TrophyAmount3", FinalScoreVIII.get3Trophie);
PlayerPrefs.SetInt("TrophyAmount4", FinalScoreVIII.get4Trophie);
PlayerPrefs.SetInt("TrophyAmount5", FinalScoreVIII.get5Trophie);
PlayerPrefs.SetInt("TrophyAmount6", FinalScoreVIII.get6Trophie);
PlayerPrefs.SetInt("TrophyAmount7", FinalScoreVIII.get7Trophie);
PlayerPrefs.SetInt("TrophyAmount8", FinalScoreVIII.get8Trophie);
PlayerPrefs.SetInt("TrophyAmount9", FinalScoreVIII.get9Trophie);
PlayerPrefs.SetInt("TrophyAmount10", FinalScoreVIII.get10Trophie);
PlayerPrefs.SetInt("TrophyAmountOb1", FinalScoreXII.get1Trophie);
PlayerPrefs.SetInt("TrophyAmountOb2", FinalScoreXII.get2Trophie);
PlayerPrefs.SetInt("TrophyAmountOb3", FinalScoreXII.get3Trophie);
PlayerPrefs.SetInt("TrophyAmountOb4", FinalScoreXII.get4Trophie);
PlayerPrefs.SetInt("TrophyAmountOb5", FinalScoreXII.get5Trophie);
PlayerPrefs.SetInt("TrophyAmountOR1", FinalScoreIX.get1Trophie);
PlayerPrefs.SetInt("TrophyAmountOR2", FinalScoreIX.get2Trophie);
PlayerPrefs.SetInt("TrophyAmountOR3", FinalScoreIX.get3Trophie);
PlayerPrefs.SetInt("TrophyAmountOR4", FinalScoreIX.get4Trophie);
PlayerPrefs.SetInt("TrophyAmountOR5", FinalScoreIX.get5Trophie);
PlayerPrefs.SetInt("TrophyAmountOR6", FinalScoreIX.get6Trophie);
PlayerPrefs.SetInt("TrophyAmountOR7", FinalScoreIX.get7Trophie);
PlayerPrefs.SetInt("TrophyAmountOR8", FinalScoreIX.get8Trophie);
PlayerPrefs.SetInt("TrophyAmountOR9", FinalScoreIX.get9Trophie);
PlayerPrefs.SetInt("TrophyAmountOR10", FinalScoreIX.get10Trophie);
PlayerPrefsX.SetBool("Level 5", ChooseChallenge.buyLevel5RB);
PlayerPrefsX.SetBool("Level 6", ChooseChallenge.buyLevel6RB);
PlayerPrefsX.SetBool("Level 7", ChooseChallenge.buyLevel7RB);
PlayerPrefsX.SetBool("Level 8", ChooseChallenge.buyLevel8RB);
PlayerPrefsX.SetBool("Level 9", ChooseChallenge.buyLevel9RB);
PlayerPrefsX.SetBool("Level 10", ChooseChallenge.buyLevel10RB);
// Only levels 4 and 5 of the second challenge menu have purchase flags, while the third menu
// covers levels 4 to 10.
PlayerPrefsX.SetBool("LevelOC4", ChooseChallenge2.buyLevel4OC);
PlayerPrefsX.SetBool("LevelOC5", ChooseChallenge2.buyLevel5OC);
PlayerPrefsX.SetBool("LevelTR4", ChooseChallenge3.buyLevel4TR);
PlayerPrefsX.SetBool("LevelTR5", ChooseChallenge3.buyLevel5TR);
PlayerPrefsX.SetBool("LevelTR6", ChooseChallenge3.buyLevel6TR);
PlayerPrefsX.SetBool("LevelTR7", ChooseChallenge3.buyLevel7TR);
PlayerPrefsX.SetBool("LevelTR8", ChooseChallenge3.buyLevel8TR);
PlayerPrefsX.SetBool("LevelTR9", ChooseChallenge3.buyLevel9TR);
PlayerPrefsX.SetBool("LevelTR10", ChooseChallenge3.buyLevel10TR);
// Each of the three level sets has one bool recording whether its completion trophy was earned.
PlayerPrefsX.SetBool("runTheBallTrophy", ExitGameCompleteScreen.runTheBallTrophy);
PlayerPrefsX.SetBool("obsticleTrophy", ExitGameCompleteScreen.obsticleTrophy);
PlayerPrefsX.SetBool("TruckTrophy", ExitGameCompleteScreen.truckTrophy);
}
}
public static  void LoadData()  {
// On a new game, storage is wiped and the flag is reset, and nothing is loaded, so the fields keep
// whatever values they already hold in memory.
if(NewMainMenu.isNewGame) {
PlayerPrefs.DeleteAll();
NewMainMenu.isNewGame = false;
} else {
// The int reads use the field's current value as the fallback, so a missing key changes nothing.
Wallet.wallet = PlayerPrefs.GetInt("Wallet", Wallet.wallet);
Debug.Log(Wallet.wallet);
FinalScoreVIII.get1Trophie = PlayerPrefs.GetInt("TrophyAmount1", FinalScoreVIII.get1Trophie);
// The bool reads pass no fallback, so a missing key gives whatever PlayerPrefsX.GetBool returns on
// its own rather than the field's current value.
ChooseChallenge.buyLevel4RB = PlayerPrefsX.GetBool("Level 4");
// Logs ChooseChallenge.unlock to the console, although this method does not load that field.
Debug.Log(ChooseChallenge.unlock);
FinalScoreVIII.get2Trophie = PlayerPrefs.GetInt("TrophyAmount2", FinalScoreVIII.get2Trophie);
FinalScoreVIII.get3Trophie = PlayerPrefs.GetInt("TrophyAmount3", FinalScoreVIII.get3Trophie);
FinalScoreVIII.get4Trophie = PlayerPrefs.GetInt("TrophyAmount4", FinalScoreVIII.get4Trophie);
FinalScoreVIII.get5Trophie = PlayerPrefs.GetInt("TrophyAmount5", FinalScoreVIII.get5Trophie);
FinalScoreVIII.get6Trophie = PlayerPrefs.GetInt("TrophyAmount6", FinalScoreVIII.get6Trophie);
FinalScoreVIII.get7Trophie = PlayerPrefs.GetInt("TrophyAmount7", FinalScoreVIII.get7Trophie);
FinalScoreVIII.get8Trophie = PlayerPrefs.GetInt("TrophyAmount8", FinalScoreVIII.get8Trophie);
FinalScoreVIII.get9Trophie = PlayerPrefs.GetInt("TrophyAmount9", FinalScoreVIII.get9Trophie);
FinalScoreVIII.get10Trophie = PlayerPrefs.GetInt("TrophyAmount10", FinalScoreVIII.get10Trophie);
FinalScoreXII.get1Trophie = PlayerPrefs.GetInt("TrophyAmountOb1", FinalScoreXII.get1Trophie);
FinalScoreXII.get2Trophie = PlayerPrefs.GetInt("TrophyAmountOb2", FinalScoreXII.get2Trophie);
FinalScoreXII.get3Trophie = PlayerPrefs.GetInt("TrophyAmountOb3", FinalScoreXII.get3Trophie);
FinalScoreXII.get4Trophie = PlayerPrefs.GetInt("TrophyAmountOb4", FinalScoreXII.get4Trophie);
FinalScoreXII.get5Trophie = PlayerPrefs.GetInt("TrophyAmountOb5", FinalScoreXII.get5Trophie);
FinalScoreIX.get1Trophie = PlayerPrefs.GetInt("TrophyAmountOR1", FinalScoreIX.get1Trophie);
FinalScoreIX.get2Trophie = PlayerPrefs.GetInt("TrophyAmountOR2", FinalScoreIX.get2Trophie);
FinalScoreIX.get3Trophie = PlayerPrefs.GetInt("TrophyAmountOR3", FinalScoreIX.get3Trophie);
FinalScoreIX.get4Trophie = PlayerPrefs.GetInt("TrophyAmountOR4", FinalScoreIX.get4Trophie);
FinalScoreIX.get5Trophie = PlayerPrefs.GetInt("TrophyAmountOR5", FinalScoreIX.get5Trophie);
FinalScoreIX.get6Trophie = PlayerPrefs.GetInt("TrophyAmountOR6", FinalScoreIX.get6Trophie);
FinalScoreIX.get7Trophie = PlayerPrefs.GetInt("TrophyAmountOR7", FinalScoreIX.get7Trophie);
FinalScoreIX.get8Trophie = PlayerPrefs.GetInt("TrophyAmountOR8", FinalScoreIX.get8Trophie);
FinalScoreIX.get9Trophie = PlayerPrefs.GetInt("TrophyAmountOR9", FinalScoreIX.get9Trophie);
FinalScoreIX.get10Trophie = PlayerPrefs.GetInt("TrophyAmountOR10", FinalScoreIX.get10Trophie);
ChooseChallenge.buyLevel5RB = PlayerPrefsX.GetBool("Level 5");
ChooseChallenge.buyLevel6RB = PlayerPrefsX.GetBool("Level 6");
ChooseChallenge.buyLevel7RB = PlayerPrefsX.GetBool("Level 7");
ChooseChallenge.buyLevel8RB = PlayerPrefsX.GetBool("Level 8");
ChooseChallenge.buyLevel9RB = PlayerPrefsX.GetBool("Level 9");
ChooseChallenge.buyLevel10RB = PlayerPrefsX.GetBool("Level 10");
ChooseChallenge2.buyLevel4OC = PlayerPrefsX.GetBool("LevelOC4");
ChooseChallenge2.buyLevel5OC = PlayerPrefsX.GetBool("LevelOC5");
ChooseChallenge3.buyLevel4TR = PlayerPrefsX.GetBool("LevelTR4");
ChooseChallenge3.buyLevel5TR = PlayerPrefsX.GetBool("LevelTR5");
ChooseChallenge3.buyLevel6TR = PlayerPrefsX.GetBool("LevelTR6");
ChooseChallenge3.buyLevel7TR = PlayerPrefsX.GetBool("LevelTR7");
ChooseChallenge3.buyLevel8TR = PlayerPrefsX.GetBool("LevelTR8");
ChooseChallenge3.buyLevel9TR = PlayerPrefsX.GetBool("LevelTR9");
ChooseChallenge3.buyLevel10TR = PlayerPrefsX.GetBool("LevelTR10");
ExitGameCompleteScreen.runTheBallTrophy = PlayerPrefsX.GetBool("runTheBallTrophy");
ExitGameCompleteScreen.obsticleTrophy = PlayerPrefsX.GetBool("obsticleTrophy");
ExitGameCompleteScreen.truckTrophy = PlayerPrefsX.GetBool("TruckTrophy");
// Logs TrophyAward.total2 once all the values above have been read.
Debug.Log(TrophyAward.total2);
}
}
}
