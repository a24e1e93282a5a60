/*
 * Runs a shop that spends the static wallet on tiered upgrades. The upgrades are run speed,
 * agility, strife, tackle defense, padding and Blitz. Every frame, Update first reapplies the
 * default values for any category with no purchased tier, then tests each shop texture for a
 * click. A successful purchase sets a static isUsed flag, writes the upgrade's static values and
 * deducts its price. The static values and flags outlive the shop object, so other scripts can
 * read them during the run.
 */
using System;
using UnityEngine;

[Serializable]
public class Upgrades : MonoBehaviour
{
	/// <summary>
	/// Per-instance flags start as "nothing bought"; the defaults in Update follow the static
	/// purchase flags instead.
	/// </summary>
	public Upgrades(){
		OriginalRunSpeed = true;
		OriginalAgility = true;
		OriginalStrifeSpeed = true;
		tackleDefense = true;
	}
	
	/// <summary>
	/// Runs once per run, before the class is first used. Some of these starting values only last
	/// until a shop Update applies its defaults. For example, RunningSpeedValue starts at 370 but
	/// becomes 450 on the first shop frame with no run tier bought.
	/// </summary>
	static Upgrades()
	{
		RunningSpeedValue = 370;
		RunningSpeedAnim = 0.7f;
		AgilityValue = 4;
		AgilityAnim = 0.7f;
		StrifeAnim = 0.8f;
		tackleDefenseValue = 0.0008f;
		tackleDefenseAnim = 0.5f;
		// The true set here lasts only until a shop Update runs without Blitz bought.
		Blitz = true;
		
		paddingValue = 0.0008f;
		paddingAnim = 0.5f;
	}
	
      	public GUITexture RunningSpeedx2;
        public GUITexture RunningSpeedx3;
        public GUITexture RunningSpeedx4;
        public GUITexture RunningSpeedx5;
      	public GUITexture Agilityx2;
        public GUITexture Agilityx3;
        public GUITexture Agilityx4;
        public GUITexture Agilityx5;
      	public GUITexture Strifex2;
        public GUITexture Strifex3;
        public GUITexture Strifex4;
        public GUITexture Strifex5;
      	public GUITexture tackleDefenseL1;
        public GUITexture tackleDefenseL2;
        public GUITexture tackleDefenseL3;
		public GUITexture paddingL1;
        public GUITexture paddingL2;
        public GUITexture paddingL3;
		public GUITexture BLITZ;
		
		
      	[NonSerialized]
      	public static Boolean PaddingLevel1;
        [NonSerialized]
        public static Boolean PaddingLevel2;
        [NonSerialized]
        public static Boolean PaddingLevel3;
        /// <summary>
        /// The run-speed and Blitz purchase flags are private. Unlike the agility, strife, tackle
        /// and padding flags, other scripts cannot read them.
        /// </summary>
        private static Boolean isUsedRunningSpeedx2;
        private static Boolean isUsedRunningSpeedx3;
        private static Boolean isUsedRunningSpeedx4;
        private static Boolean isUsedRunningSpeedx5;
        [NonSerialized]
    	public static Boolean isUsedAgilityx2;
        [NonSerialized]
        public static Boolean isUsedAgilityx3;
        [NonSerialized]
        public static Boolean isUsedAgilityx4;
        [NonSerialized]
        public static Boolean isUsedAgilityx5;
        [NonSerialized]
        public static Boolean isUsedStrifex2;
        [NonSerialized]
        public static Boolean isUsedStrifex3;
        [NonSerialized]
        public static Boolean isUsedStrifex4;
        [NonSerialized]
        public static Boolean isUsedStrifex5;
        [NonSerialized]
        public static Boolean isUsedtackleDefenseL1;
        [NonSerialized]
        public static Boolean isUsedtackleDefenseL2;
        [NonSerialized]
        public static Boolean isUsedtackleDefenseL3;
		private static Boolean isUsedBLITZ;
		[NonSerialized]
		public static Boolean isUsedPaddingL1;
        [NonSerialized]
        public static Boolean isUsedPaddingL2;
        [NonSerialized]
        public static Boolean isUsedPaddingL3;
      	public GameObject buttonSound;

      	/// <summary>
      	/// These instance flags go false when a tier of their kind is bought. A new shop instance
      	/// starts them true again, while the static isUsed flags keep the purchase.
      	/// </summary>
      	public Boolean OriginalRunSpeed = true;
		public Boolean OriginalAgility = true; // agility
	   	public Boolean OriginalStrifeSpeed = true;
		
      	public Boolean tackleDefense = true;
		
      	[NonSerialized]
      	public static int RunningSpeedValue;
        [NonSerialized]
        public static float RunningSpeedAnim;
        [NonSerialized]
        public static Single AgilityValue;
        [NonSerialized]
        public static float AgilityAnim;
        /// <summary>
        /// Stays 0 until a strife tier is bought, because neither the static constructor nor the
        /// defaults in Update set it.
        /// </summary>
        [NonSerialized]
        public static Single StrifeValue;
        [NonSerialized]
        public static float StrifeAnim;
        [NonSerialized]
        public static float tackleDefenseValue;
        [NonSerialized]
        public static float tackleDefenseAnim;
		[NonSerialized]
		public static Boolean Blitz;
		
		[NonSerialized]
		public static float paddingValue;
        [NonSerialized]
        public static float paddingAnim;
		
		public Boolean isBlitzOn = false;
		/// <summary>
		/// These are the hit allowances for padding levels 1, 2 and 3. Buying a level sets its own
		/// counter and zeroes the other two.
		/// </summary>
		[NonSerialized]
        public static int numberOfHits = 0;
        [NonSerialized]
        public static int numberOfHits2 = 0;
        [NonSerialized]
        public static int numberOfHits3 = 0;


			
	/// <summary>
	/// Needs a scene object named ButtonSound with an AudioSource. Find returns null otherwise, and
	/// every purchase block calls buttonSound.audio.Play(). This lookup also replaces any value
	/// assigned in the inspector.
	/// </summary>
	public void Start(){
		// plays the sound when the buttons are pressed
	   	buttonSound = GameObject.Find("ButtonSound");
		
	}
			
	
	/// <summary>
	/// The defaults run first, then every purchase block is tested in order. A block fires only
	/// when the wallet covers the price, the tier is unbought, and the left button went down this
	/// frame over its texture. Holding the button therefore buys once. Each block rechecks the
	/// wallet after earlier deductions, so one click cannot spend more than the balance.
	/// </summary>
	public void Update()
	{
		
		// use these to set the values for the upgrades
		float anim3 = 0.7f; //this is the speed of the animation for no upgrades
		// Tackle defense value used while no tackle tier is bought.
		float blitzon = 0.0008f;
		float anim4 = 0.9f;
		float anim5 = 1.2f;
		float anim6 = 1.5f;
		float tender = 0.8f; 
		//end
		
		
		Debug.Log(numberOfHits);
		// The defaults are reapplied every frame until a tier is bought. The static purchase flags
		// keep a purchase for the rest of the run, so reopening the shop does not undo it.
		if(isUsedRunningSpeedx2 == false && isUsedRunningSpeedx3 == false && isUsedRunningSpeedx4 == false && isUsedRunningSpeedx5 == false)
		{
			RunningSpeedValue = 450;
			RunningSpeedAnim = anim3;
		}
		
		// Agility defaults to 150 with animation speed 1, replacing the 4 set by the static
		// constructor.
		if(isUsedAgilityx2 == false && isUsedAgilityx3 == false && isUsedAgilityx4 == false && isUsedAgilityx5 == false)
		{
			AgilityValue = 150;
			AgilityAnim = 1;
		}
		
		if(OriginalStrifeSpeed == true)
		{
		}
		
		if(isUsedtackleDefenseL1 == false && isUsedtackleDefenseL2 == false && isUsedtackleDefenseL3 == false)
			tackleDefenseValue = blitzon;
		
		// Blitz is forced off every frame until it is bought.
		if(isUsedBLITZ != true)
			Blitz = false;
		
	
		// Tiers are independent, so x3 can be bought without x2, and the last tier block that
		// fires in a frame sets the value. For example, with a wallet of 12000, a click on
		// RunningSpeedx3 sets 550, animation 0.9 and leaves 2000. From the next frame the default
		// block is skipped.
		if (Wallet.wallet >= 5000 && RunningSpeedx2.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedRunningSpeedx2 == false)
        {			
			buttonSound.audio.Play();
			OriginalRunSpeed = false;
			isUsedRunningSpeedx2 = true;
			RunningSpeedValue = 450;
			RunningSpeedAnim = anim3;
			Wallet.wallet -= 5000;
		}
		if (Wallet.wallet >= 10000 && RunningSpeedx3.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedRunningSpeedx3 == false)
        {
			buttonSound.audio.Play();
			OriginalRunSpeed = false;
			isUsedRunningSpeedx3 = true;
			RunningSpeedValue = 550;
			RunningSpeedAnim = anim4;
			Wallet.wallet -= 10000;
		}
		if (Wallet.wallet >= 20000 && RunningSpeedx4.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedRunningSpeedx4 == false)
        {
			buttonSound.audio.Play();
			OriginalRunSpeed = false;
			isUsedRunningSpeedx4 = true;
			RunningSpeedValue = 650;
			RunningSpeedAnim = anim5;
			Wallet.wallet -= 20000;
		}
		if (Wallet.wallet >= 30000 && RunningSpeedx5.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedRunningSpeedx5 == false)
        {
			buttonSound.audio.Play();
			OriginalRunSpeed = false;
			isUsedRunningSpeedx5 = true;
			RunningSpeedValue = 800;
			RunningSpeedAnim = anim6;
			Wallet.wallet -= 30000;
		}
		
		// Agility tiers cost 5000 to 30000 like run speed. They set 200, 300, 400 or 500, with
		// animation speed 1 for the lower two tiers and 2 for the upper two.
		if (Wallet.wallet >= 5000 && Agilityx2.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedAgilityx2 == false)
        {
			buttonSound.audio.Play();
			OriginalAgility = false;
			isUsedAgilityx2 = true;
			AgilityValue = 200;
			AgilityAnim = 1;
			Wallet.wallet -= 5000;
		}
		if (Wallet.wallet >= 10000 && Agilityx3.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedAgilityx3 == false)
        {
			buttonSound.audio.Play();
			OriginalAgility = false;
			isUsedAgilityx3 = true;
			AgilityValue = 300;
			AgilityAnim = 1;
			Wallet.wallet -= 10000;
		}
		if (Wallet.wallet >= 20000 && Agilityx4.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedAgilityx4 == false)
        {
			buttonSound.audio.Play();
			OriginalAgility = false;
			isUsedAgilityx4 = true;
			AgilityValue = 400;
			AgilityAnim = 2;
			Wallet.wallet -= 20000;
		}
		if (Wallet.wallet >= 30000 && Agilityx5.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedAgilityx5 == false)
        {
			buttonSound.audio.Play();
			OriginalAgility = false;
			isUsedAgilityx5 = true;
			AgilityValue = 500;
			AgilityAnim = 2;
			Wallet.wallet -= 30000;
		}
		
		// Strife tiers set StrifeValue to 200 through 500 and StrifeAnim to 0.8, 0.9, 1 or 1.2.
		if (Wallet.wallet >= 5000 && Strifex2.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedStrifex2 == false)
        {
			buttonSound.audio.Play();
			OriginalStrifeSpeed = false;
			isUsedStrifex2 = true;
			StrifeValue = 200;
			StrifeAnim = tender;
			Wallet.wallet -= 5000;
		}
		if (Wallet.wallet >= 10000 && Strifex3.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedStrifex3 == false)
        {
			buttonSound.audio.Play();
			OriginalStrifeSpeed = false;
			isUsedStrifex3 = true;
			StrifeValue = 300;
			StrifeAnim = anim4;
			Wallet.wallet -= 10000;
		}
		if (Wallet.wallet >= 20000 && Strifex4.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedStrifex4 == false)
        {
			buttonSound.audio.Play();
			OriginalStrifeSpeed = false;
			isUsedStrifex4 = true;
			StrifeValue = 400;
			StrifeAnim = 1;
			Wallet.wallet -= 20000;
		}
		if (Wallet.wallet >= 30000 && Strifex5.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedStrifex5 == false)
        {
			buttonSound.audio.Play();
			OriginalStrifeSpeed = false;
			isUsedStrifex5 = true;
			StrifeValue = 500;
			StrifeAnim = anim5;
			Wallet.wallet -= 30000;
		}
		
		// Tackle tiers cost 5000, 10000 or 20000, and each sets tackleDefenseValue to anim6, which
		// is 1.5.
		if (Wallet.wallet >= 5000 && tackleDefenseL1.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedtackleDefenseL1 == false)
        {
			buttonSound.audio.Play();
			tackleDefense = false;
			isUsedtackleDefenseL1 = true;
			tackleDefenseValue = anim6;
			Wallet.wallet -= 5000;
		}
		if (Wallet.wallet >= 10000 && tackleDefenseL2.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedtackleDefenseL2 == false)
        {
			buttonSound.audio.Play();
			tackleDefense = false;
			isUsedtackleDefenseL2 = true;
			tackleDefenseValue = anim6;
			Wallet.wallet -= 10000;
		}
		if (Wallet.wallet >= 20000 && tackleDefenseL3.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedtackleDefenseL3 == false)
        {
			buttonSound.audio.Play();
			tackleDefense = false;
			isUsedtackleDefenseL3 = true;
			tackleDefenseValue = anim6;
			Wallet.wallet -= 20000;
		}
		// Blitz costs 100000. isUsedBLITZ is static, like the padding and agility flags, so it
		// stays set when the shop object is created anew.
		if (Wallet.wallet >= 100000 && BLITZ.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedBLITZ == false)
        {
			buttonSound.audio.Play();
			// isBlitzOn is set on this instance only. Blitz itself stays true from now on because
			// the per-frame reset is skipped.
			isBlitzOn = true;
			isUsedBLITZ = true;
			Blitz = true;
			Wallet.wallet -= 100000;
		}
		
		// Buying a padding level makes it the only active level. The other two level flags go
		// false and their counters go to 0. For example, buying L1 and then L3 leaves
		// numberOfHits3 at 16 and numberOfHits at 0. isUsedPaddingL1 stays true, so L1 cannot be
		// bought again.
		if (Wallet.wallet >=5000 && paddingL1.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedPaddingL1 == false)
        {				
			buttonSound.audio.Play();
			isUsedPaddingL1 = true;
			PaddingLevel1 = true;
			PaddingLevel2 = false;
			PaddingLevel3 = false;
			numberOfHits = 3;
			numberOfHits2 = numberOfHits3 = 0;
			Wallet.wallet-=5000;
		}
		
		if (Wallet.wallet >= 10000 && paddingL2.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedPaddingL2 == false)
        {				
			buttonSound.audio.Play();
			isUsedPaddingL2 = true;
			PaddingLevel2 = true;
			PaddingLevel1 = false;
			PaddingLevel3 = false;
			// Level 2 grants 9 hits.
			numberOfHits2 = 9;
			numberOfHits = numberOfHits3 = 0;
			Wallet.wallet-=10000;
		}
		
		if (Wallet.wallet >= 20000 && paddingL3.HitTest (Input.mousePosition) && Input.GetMouseButtonDown (0) && isUsedPaddingL3 == false)
        {				
			buttonSound.audio.Play();
			isUsedPaddingL3 = true;
			PaddingLevel3 = true;
			PaddingLevel2 = false;
			PaddingLevel1 = false;
			// Level 3 grants 16 hits.
			numberOfHits3 = 16;
			numberOfHits = numberOfHits2 = 0;
			Wallet.wallet-=20000;
		}
	}
}
