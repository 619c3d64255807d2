/*
 * Runs a picture quiz: a random word's picture appears with two buttons, one showing that word's
 * Kurdish text and the other a different word's, and a right click raises that word's saved score.
 * Awake fills the words list, Start sets up sound and the score total and then calls create, and
 * each answer call updates PlayerPrefs and calls create again for the next question. Per-word
 * scores are stored in PlayerPrefs under "spScore" plus the word's index, range from 0 to 5, and
 * are summed again by create on every call. The volume key and the two sound buttons keep the mute
 * choice across sessions.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[Serializable]
public class wordsPics : MonoBehaviour
{
	/// <summary>
	/// Appends each pair as a two-item list, Kurdish text first and English second; only the first
	/// item is read in this class. A pair's position is its index into Sprites and the number in
	/// its "spScore" key, so inserting or reordering entries moves saved scores and pictures onto
	/// other words.
	/// </summary>
	public void Main()
	{
		words.Add(new List<string> { "berdan", "abandon" });
		words.Add(new List<string> { "jor", "above" });
		words.Add(new List<string> { "qeza", "accident" });
		words.Add(new List<string> { "êş", "ache" });
		words.Add(new List<string> { "tirş", "acid" });
		words.Add(new List<string> { "canbaz", "acrobat" });
		words.Add(new List<string> { "lêzêdekirin", "add" });
		words.Add(new List<string> { "ragihandin", "advertise" });
		words.Add(new List<string> { "cotyarî", "agriculture" });
		words.Add(new List<string> { "alîkarî", "aid" });
		words.Add(new List<string> { "kuçe", "alley" });
		words.Add(new List<string> { "beîv", "almond" });
		words.Add(new List<string> { "kevnar", "ancient" });
		words.Add(new List<string> { "firrîşte", "angel" });
		words.Add(new List<string> { "ajel", "animal" });
		words.Add(new List<string> { "gêrîk", "ant" });
		words.Add(new List<string> { "ask", "antelope" });
		words.Add(new List<string> { "antên", "antenna" });
		words.Add(new List<string> { "çepik", "applause" });
		words.Add(new List<string> { "sêv", "apple" });
		words.Add(new List<string> { "pêşmal", "apron" });
		words.Add(new List<string> { "tîravêtin", "archery" });
		words.Add(new List<string> { "avakarî", "architecture" });
		words.Add(new List<string> { "çekdarî", "armor" });
		words.Add(new List<string> { "huner", "art" });
		words.Add(new List<string> { "topavêjî", "artillery" });
		words.Add(new List<string> { "bacanreş", "aubergine" });
		words.Add(new List<string> { "payiz", "autumn" });
		words.Add(new List<string> { "xelat", "award" });
		words.Add(new List<string> { "bivir", "ax" });
		words.Add(new List<string> { "tûr", "bag" });
		words.Add(new List<string> { "şaneşîn", "balcony" });
		words.Add(new List<string> { "gog", "ball" });
		words.Add(new List<string> { "balon", "balloon" });
		words.Add(new List<string> { "mûz", "banana" });
		words.Add(new List<string> { "kûp", "barrel" });
		words.Add(new List<string> { "meygêrr", "bartender" });
		words.Add(new List<string> { "berav", "beach" });
		words.Add(new List<string> { "morî", "beads" });
		words.Add(new List<string> { "nikul", "beak" });
		words.Add(new List<string> { "nivîn", "bed" });
		words.Add(new List<string> { "heng", "bees" });
		words.Add(new List<string> { "cewener", "beetroot" });
		words.Add(new List<string> { "zengil", "bell" });
		words.Add(new List<string> { "qayiş", "belt" });
		words.Add(new List<string> { "dika", "bench" });
		words.Add(new List<string> { "tû", "berry" });
		words.Add(new List<string> { "duçerxe", "bicycle" });
		words.Add(new List<string> { "balinde", "birds" });
		words.Add(new List<string> { "reş", "black" });
		words.Add(new List<string> { "şîn", "blue" });
		words.Add(new List<string> { "bota bapaçavî", "boat" });
		words.Add(new List<string> { "pirtûk", "books" });
		words.Add(new List<string> { "şûşe", "bottles" });
		words.Add(new List<string> { "tas", "bowl" });
		words.Add(new List<string> { "nan", "bread" });
		words.Add(new List<string> { "bûk", "bride" });
		words.Add(new List<string> { "pir", "bridge" });
		words.Add(new List<string> { "weşandin", "broadcast" });
		words.Add(new List<string> { "nepixok", "bubbles" });
		words.Add(new List<string> { "polan", "bucket" });
		words.Add(new List<string> { "runê nîvişk", "butter" });
		words.Add(new List<string> { "pinpinîk", "butterflie" });
		words.Add(new List<string> { "kêk", "cake" });
		words.Add(new List<string> { "pêjimêrk", "calculator" });
		words.Add(new List<string> { "şam", "candles" });
		words.Add(new List<string> { "şêranî", "candy" });
		words.Add(new List<string> { "karta dakêş", "cards" });
		words.Add(new List<string> { "gizêr", "carrots" });
		words.Add(new List<string> { "pisîk", "cat" });
		words.Add(new List<string> { "maşot", "caterpillar" });
		words.Add(new List<string> { "lihêf", "ceiling" });
		words.Add(new List<string> { "merbend", "chain" });
		words.Add(new List<string> { "rûniştek", "chair" });
		words.Add(new List<string> { "penêr", "cheese" });
		words.Add(new List<string> { "qeresî", "cherries" });
		words.Add(new List<string> { "şah", "chess" });
		// Same Kurdish text as the almond entry, as are partridge with dove, tangerine with fruit
		// and teddybear with grizzly; create's distractor loop rejects any word whose text matches
		// the target, so the two buttons never show the same text.
		words.Add(new List<string> { "beîv", "chick" });
		words.Add(new List<string> { "mirîşk", "chicken" });
		words.Add(new List<string> { "meymûn", "chimpanzee" });
		words.Add(new List<string> { "çeng", "chin" });
		words.Add(new List<string> { "çîkolata", "chocolate" });
		words.Add(new List<string> { "darçîn", "cinnamon" });
		words.Add(new List<string> { "ewr", "cloud" });
		words.Add(new List<string> { "komir", "coal" });
		words.Add(new List<string> { "qehwe", "coffee" });
		words.Add(new List<string> { "serma", "cold" });
		words.Add(new List<string> { "lihevxitin", "color" });
		words.Add(new List<string> { "reng", "colors" });
		words.Add(new List<string> { "garis", "corn" });
		words.Add(new List<string> { "çêlek", "cows" });
		words.Add(new List<string> { "kevjal", "crab" });
		words.Add(new List<string> { "tîmseh", "crocodile" });
		words.Add(new List<string> { "xiyar", "cucumber" });
		words.Add(new List<string> { "perde", "curtain" });
		words.Add(new List<string> { "ahû", "deer" });
		words.Add(new List<string> { "kabik", "dice" });
		words.Add(new List<string> { "seh", "dog" });
		words.Add(new List<string> { "kew", "dove" });
		words.Add(new List<string> { "dilop", "drop" });
		words.Add(new List<string> { "werdek", "duck" });
		words.Add(new List<string> { "qertel", "eagle" });
		words.Add(new List<string> { "rûyê erdê", "earth" });
		words.Add(new List<string> { "xwarin", "eating" });
		words.Add(new List<string> { "marmasî", "eel" });
		words.Add(new List<string> { "hêk", "egg" });
		words.Add(new List<string> { "fîl", "elephant" });
		words.Add(new List<string> { "çavên", "eyes" });
		words.Add(new List<string> { "baz", "falcon" });
		words.Add(new List<string> { "bav", "father" });
		words.Add(new List<string> { "hengir", "figs" });
		words.Add(new List<string> { "pêçî", "finger" });
		words.Add(new List<string> { "agir", "fire" });
		words.Add(new List<string> { "masî", "fish" });
		words.Add(new List<string> { "masîgirtin", "fishing" });
		words.Add(new List<string> { "tor", "fishnet" });
		words.Add(new List<string> { "al", "flag" });
		words.Add(new List<string> { "erd", "floor" });
		words.Add(new List<string> { "kûlîlk", "flower" });
		words.Add(new List<string> { "bilûr", "flute" });
		words.Add(new List<string> { "firîn", "flying" });
		words.Add(new List<string> { "ling", "foot" });
		words.Add(new List<string> { "fûtbolê", "football" });
		words.Add(new List<string> { "perçem", "forelock" });
		words.Add(new List<string> { "daristan", "forest" });
		words.Add(new List<string> { "rêvî", "fox" });
		words.Add(new List<string> { "çarçove", "frame" });
		words.Add(new List<string> { "heval", "friend" });
		words.Add(new List<string> { "beq", "frog" });
		words.Add(new List<string> { "mêwe", "fruit" });
		words.Add(new List<string> { "lîstik", "game" });
		words.Add(new List<string> { "sîr", "garlic" });
		words.Add(new List<string> { "pîrebok", "ghost" });
		words.Add(new List<string> { "dîyarî", "gift" });
		words.Add(new List<string> { "zirafa", "giraffe" });
		words.Add(new List<string> { "perdax", "glass" });
		words.Add(new List<string> { "berçavk", "glasses" });
		words.Add(new List<string> { "lepik", "glove" });
		words.Add(new List<string> { "bizin", "goat" });
		words.Add(new List<string> { "zêr", "gold" });
		words.Add(new List<string> { "rez", "grapes" });
		words.Add(new List<string> { "kulî", "grasshopper" });
		words.Add(new List<string> { "gewr", "gray" });
		words.Add(new List<string> { "sebze", "green" });
		words.Add(new List<string> { "hirç", "grizzly" });
		words.Add(new List<string> { "dest", "hand" });
		words.Add(new List<string> { "çentê", "handbag" });
		words.Add(new List<string> { "kulav", "hat" });
		words.Add(new List<string> { "dil", "heart" });
		words.Add(new List<string> { "jîjo", "hedgehog" });
		words.Add(new List<string> { "gamêşê nîlê", "hippo" });
		words.Add(new List<string> { "hûngiv", "honey" });
		words.Add(new List<string> { "hesp", "horse" });
		words.Add(new List<string> { "siwarî", "horseman" });
		words.Add(new List<string> { "nexweşxane", "hospital" });
		words.Add(new List<string> { "xanî", "house" });
		words.Add(new List<string> { "kolîbrî", "hummingbird" });
		words.Add(new List<string> { "neçirvanî", "hunting" });
		words.Add(new List<string> { "qeşa", "ice" });
		words.Add(new List<string> { "dondirma", "icecream" });
		words.Add(new List<string> { "girav", "island" });
		words.Add(new List<string> { "rojnamevan", "journalist" });
		words.Add(new List<string> { "serpêhatî", "journey" });
		words.Add(new List<string> { "çog", "knee" });
		words.Add(new List<string> { "kêr", "knife" });
		words.Add(new List<string> { "xalxalok", "ladybird" });
		words.Add(new List<string> { "pel", "leaf" });
		words.Add(new List<string> { "leymûn", "lemon" });
		words.Add(new List<string> { "leopar", "leopard" });
		words.Add(new List<string> { "name", "letter" });
		words.Add(new List<string> { "pirtûkxane", "library" });
		words.Add(new List<string> { "ronî", "lightbulb" });
		words.Add(new List<string> { "şêr", "lion" });
		words.Add(new List<string> { "daxistin", "lock" });
		words.Add(new List<string> { "mêr", "man" });
		words.Add(new List<string> { "nexşe", "map" });
		words.Add(new List<string> { "bazar", "market" });
		words.Add(new List<string> { "bîrkarî", "math" });
		words.Add(new List<string> { "goşt", "meat" });
		words.Add(new List<string> { "şîr", "milk" });
		words.Add(new List<string> { "neynik", "mirror" });
		words.Add(new List<string> { "mij", "mist" });
		words.Add(new List<string> { "dirav", "money" });
		words.Add(new List<string> { "mang", "moon" });
		words.Add(new List<string> { "dayik", "mother" });
		words.Add(new List<string> { "çîya", "mountain" });
		words.Add(new List<string> { "masûlke", "muscle" });
		words.Add(new List<string> { "muze", "museum" });
		words.Add(new List<string> { "kûvarik", "mushroom" });
		words.Add(new List<string> { "mîx", "nail" });
		words.Add(new List<string> { "nînok", "nails" });
		words.Add(new List<string> { "desmal", "napkin" });
		words.Add(new List<string> { "kox", "nectarine" });
		words.Add(new List<string> { "newroz", "newroz" });
		words.Add(new List<string> { "bakur", "north" });
		words.Add(new List<string> { "jimare", "numbers" });
		words.Add(new List<string> { "zeytûn", "olive" });
		words.Add(new List<string> { "porteqalî", "orange" });
		words.Add(new List<string> { "kûnd", "owl" });
		words.Add(new List<string> { "derpî", "pants" });
		words.Add(new List<string> { "kaxez", "paper" });
		words.Add(new List<string> { "biber", "paprika" });
		words.Add(new List<string> { "pepxan", "parrot" });
		words.Add(new List<string> { "kew", "partridge" });
		words.Add(new List<string> { "hirmê", "pear" });
		words.Add(new List<string> { "bergik", "pebbles" });
		words.Add(new List<string> { "pênûs", "pen" });
		words.Add(new List<string> { "pîyano", "piano" });
		words.Add(new List<string> { "beraz", "pig" });
		words.Add(new List<string> { "pembe", "pink" });
		words.Add(new List<string> { "korsan", "pirate" });
		words.Add(new List<string> { "balafir", "plane" });
		words.Add(new List<string> { "helbest", "poem" });
		words.Add(new List<string> { "hirça sipî", "polarbear" });
		words.Add(new List<string> { "hennar", "pomegranate" });
		words.Add(new List<string> { "temberîk", "pony" });
		words.Add(new List<string> { "kartol", "potatoes" });
		words.Add(new List<string> { "mor", "purple" });
		words.Add(new List<string> { "kevroşk", "rabbit" });
		words.Add(new List<string> { "sor", "red" });
		words.Add(new List<string> { "qulp", "ring" });
		words.Add(new List<string> { "rê", "road" });
		words.Add(new List<string> { "jûre", "room" });
		words.Add(new List<string> { "dîk", "rooster" });
		words.Add(new List<string> { "gûl", "rose" });
		words.Add(new List<string> { "rev", "run" });
		words.Add(new List<string> { "qûm", "sand" });
		words.Add(new List<string> { "qaqlîbaz", "seagull" });
		words.Add(new List<string> { "fok", "seal" });
		words.Add(new List<string> { "derav", "seashore" });
		words.Add(new List<string> { "tûj", "sharp" });
		words.Add(new List<string> { "pez", "sheep" });
		words.Add(new List<string> { "şivan", "shepherd" });
		words.Add(new List<string> { "mertal", "shield" });
		words.Add(new List<string> { "pêlav", "shoe" });
		words.Add(new List<string> { "bêdengî", "silence" });
		words.Add(new List<string> { "xew", "sleep" });
		words.Add(new List<string> { "kennîn", "smile" });
		words.Add(new List<string> { "dixan", "smoke" });
		words.Add(new List<string> { "şeytanok", "snail" });
		words.Add(new List<string> { "mar", "snake" });
		words.Add(new List<string> { "berf", "snow" });
		words.Add(new List<string> { "nerm", "soft" });
		words.Add(new List<string> { "stran", "song" });
		words.Add(new List<string> { "çirûsk", "spark" });
		words.Add(new List<string> { "biharat", "spice" });
		words.Add(new List<string> { "sihorîk", "squirrel" });
		words.Add(new List<string> { "pêlik", "stairs" });
		words.Add(new List<string> { "pûl", "stamps" });
		words.Add(new List<string> { "stêr", "stars" });
		words.Add(new List<string> { "pût", "statue" });
		words.Add(new List<string> { "berd", "stone" });
		words.Add(new List<string> { "rawestan", "stop" });
		words.Add(new List<string> { "shilik", "strawberries" });
		words.Add(new List<string> { "gulê rojê", "sunflower" });
		words.Add(new List<string> { "rohilatî", "sunrise" });
		words.Add(new List<string> { "mêz", "table" });
		words.Add(new List<string> { "mêwe", "tangerine" });
		words.Add(new List<string> { "nîşan", "target" });
		words.Add(new List<string> { "çay", "tea" });
		words.Add(new List<string> { "potê çayê", "teapots" });
		words.Add(new List<string> { "hirç", "teddybear" });
		words.Add(new List<string> { "şano", "theater" });
		words.Add(new List<string> { "piling", "tiger" });
		words.Add(new List<string> { "dem", "time" });
		words.Add(new List<string> { "bacanê sor", "tomato" });
		words.Add(new List<string> { "ziman", "tongue" });
		words.Add(new List<string> { "diran", "tooth" });
		words.Add(new List<string> { "dar", "tree" });
		words.Add(new List<string> { "xoz", "treeseed" });
		words.Add(new List<string> { "kûsî", "turtle" });
		words.Add(new List<string> { "sîsalek", "vulture" });
		words.Add(new List<string> { "dîwar", "wall" });
		words.Add(new List<string> { "gûz", "walnuts" });
		words.Add(new List<string> { "ceng, şer", "war" });
		words.Add(new List<string> { "av", "water" });
		words.Add(new List<string> { "gilale", "waterfall" });
		words.Add(new List<string> { "zebeş", "watermelon" });
		words.Add(new List<string> { "şepoł", "wave" });
		words.Add(new List<string> { "kêşan", "weight" });
		words.Add(new List<string> { "gennim", "wheat" });
		words.Add(new List<string> { "spî", "white" });
		words.Add(new List<string> { "wê", "will" });
		words.Add(new List<string> { "ba", "wind" });
		words.Add(new List<string> { "pace", "window" });
		words.Add(new List<string> { "şerab", "wine" });
		words.Add(new List<string> { "bask", "wing" });
		words.Add(new List<string> { "serketin", "winning" });
		words.Add(new List<string> { "gûr", "wolf" });
		words.Add(new List<string> { "texte", "wood" });
		words.Add(new List<string> { "hirî", "wool" });
		words.Add(new List<string> { "kar", "work" });
		words.Add(new List<string> { "kirm", "worm" });
		words.Add(new List<string> { "birîndar", "wounded" });
		words.Add(new List<string> { "zend", "wrist" });
		words.Add(new List<string> { "sal", "year" });
		words.Add(new List<string> { "zerd", "yellow" });
		words.Add(new List<string> { "belê", "yes" });
		words.Add(new List<string> { "tu", "you" });
		// Last of 300 pairs, so Start sets wordCount to 300 and totalScore to 1500.
		words.Add(new List<string> { "hespê belek", "zebra" });
	}
	
	/// <summary>
	/// Unity calls Awake, never Main, so the list is filled here, before Start counts it.
	/// </summary>
	public void Awake()
	{
		Main();
	}
	
	/// <summary>
	/// Runs after Awake, so words is already filled when its count sets the maximum score.
	/// </summary>
	public void Start()
	{
		// An unset key reads as 0, so a fresh install, or a run after reset's DeleteAll, starts
		// with sound on.
		if (PlayerPrefs.GetInt("firstPlay") != 1)
		{
			PlayerPrefs.SetInt("volume", 1);
			PlayerPrefs.SetInt("firstPlay", 1);
		}
		// muteSound and playSound each write back the value just read, so the first branch never
		// makes the second check true.
		if (PlayerPrefs.GetInt("volume") == 0)
		{
			muteSound();
		}
		if (PlayerPrefs.GetInt("volume") == 1)
		{
			playSound();
		}
		wordCount = words.Count;
		// Five is the per-word cap that answer enforces, so the maximum is five times the word
		// count: 300 words give 1500.
		totalScore = wordCount * 5;
		Debug.Log(wordCount);
		create();
		// Shows the sum that create has just rebuilt into zcore.
		score.GetComponent<Text>().text = "Your Score: " + zcore + " / " + totalScore;
	}
	
	/// <summary>
	/// Rebuilds the score sum from PlayerPrefs, picks the next target and a distractor, fills both
	/// buttons and the picture, and shows the final panel the first time every word has reached 5.
	/// </summary>
	public void create()
	{
		zcore = 0;
		int i = 0;
		while (i < words.Count)
		{
			// A word never answered right has no key, which reads as 0 and adds nothing.
			zcore = zcore + PlayerPrefs.GetInt("spScore" + i);
			i++;
		}
		numberz = UnityEngine.Random.Range(0, words.Count);
		// Redraws only while some word is still below 5, skipping words already at 5; once all are
		// at 5 the first random draw stands, so play goes on with mastered words.
		if (zcore != totalScore)
		{
			while (PlayerPrefs.GetInt("spScore" + numberz) == 5)
			{
				numberz = UnityEngine.Random.Range(0, words.Count);
				if (zcore >= totalScore)
				{
					break;
				}
			}
		}
		// Kept in a field because answer runs on a later click and must know which word was asked.
		globalNumber = numberz;
		// The integer overload of Range excludes its upper bound, so number is 0 or 1: 0 puts the
		// target on button1 and 1 puts it on button2.
		number = UnityEngine.Random.Range(0, 2);
		int firstIndex = 0;
		int secondIndex = 0;
		// The other button shows a second word drawn at random from the whole list, redrawn while its
		// Kurdish text is the correct word's, so the question always has a wrong choice.
		int otherIndex = UnityEngine.Random.Range(0, words.Count);
		while (words[otherIndex][0] == words[numberz][0])
		{
			otherIndex = UnityEngine.Random.Range(0, words.Count);
		}
		Debug.Log(number);
		if (number == 0)
		{
			firstIndex = numberz;
			secondIndex = otherIndex;
		}
		if (number == 1)
		{
			secondIndex = numberz;
			firstIndex = otherIndex;
		}
		// Only the Kurdish text is shown on the buttons; the English item is never displayed.
		button1.GetComponentInChildren<Text>().text = words[firstIndex][0];
		button2.GetComponentInChildren<Text>().text = words[secondIndex][0];
		// The picture is always the target's, so the player matches it to one of the two Kurdish
		// words.
		pic.GetComponentInChildren<RawImage>().texture = Sprites[numberz];
		score.GetComponent<Text>().text = "Your Score: " + zcore + " / " + totalScore;
		// monkey is then set to 1, so the panel is activated only by the first call on this
		// component that reaches the maximum, even though create keeps running afterwards.
		if (zcore >= totalScore && monkey == 0)
		{
			finalSuccess.SetActive(true);
			monkey = 1;
		}
	}
	
	/// <summary>
	/// button1 calls this with 0 and button2 with 1, the numbering that number uses. The click is right
	/// when the clicked button shows the word to find, since two entries can share a Kurdish word.
	/// </summary>
	public void answer(int button)
	{
		// Example: if create set number to 1, the target text sits on button2, so answer(1)
		// compares button2's text with the target and scores, while answer(0) does not.
		GameObject clicked = button == 0 ? button1 : button2;
		if (clicked.GetComponentInChildren<Text>().text == words[globalNumber][0])
		{
			// Math.Min caps each word at 5: a word at 4 moves to 5 and a word at 5 stays there, so
			// the sum in create does not grow past totalScore through this path.
			PlayerPrefs.SetInt("spScore" + globalNumber, Math.Min(5, PlayerPrefs.GetInt("spScore" + globalNumber) + 1));
		}
		// Called after both right and wrong clicks, so a wrong click leaves scores as they are but
		// still moves on to a new question.
		create();
	}
	
	public void quit()
	{
		// Application.Quit has no effect when running inside the Unity editor.
		Application.Quit();
	}
	
	public void replay()
	{
		// Loading by name needs a scene called "start" in the build settings.
		SceneManager.LoadScene("start");
	}
	
	public void rate()
	{
		// Opens the fixed store address with the platform's default handler.
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.Renlatro.LearnKurdish");
	}
	
	public void reset()
	{
		// Removes every PlayerPrefs key, not only the scores: volume and firstPlay go too, so
		// Start in the reloaded scene treats the next run as a first play with sound on.
		PlayerPrefs.DeleteAll();
		replay();
	}
	
	/// <summary>
	/// Turns the audio up, stores 1 for sound on and swaps the buttons so only the mute button is visible.
	/// </summary>
	public void playSound()
	{
		// AudioListener.volume is global, so this sets the level for all audio in the game.
		AudioListener.volume = 1;
		soundButton.SetActive(false);
		muteButton.SetActive(true);
		PlayerPrefs.SetInt("volume", 1);
	}
	
	/// <summary>
	/// Silences the audio, stores 0 for sound off and swaps the buttons so only the sound button is visible.
	/// </summary>
	public void muteSound()
	{
		AudioListener.volume = 0;
		soundButton.SetActive(true);
		muteButton.SetActive(false);
		PlayerPrefs.SetInt("volume", 0);
	}
	
	/// <summary>
	/// Its child Text shows the choice placed there when number is 0; answer(0) reads that text
	/// back.
	/// </summary>
	public GameObject button1;
	
	public GameObject button2;
	
	/// <summary>
	/// Indexed by word position, in parallel with words; create reads the texture at the target's
	/// index.
	/// </summary>
	public Texture[] Sprites = new Texture[50];
	
	/// <summary>
	/// create sets the texture of the first RawImage found on this object or its children.
	/// </summary>
	public GameObject pic;
	
	/// <summary>
	/// The Text is looked up on this object itself, unlike the buttons, whose Text is searched for
	/// in their children.
	/// </summary>
	public GameObject score;
	
	/// <summary>
	/// Set by create to 0 or 1 to record which button shows the target.
	/// </summary>
	public int number;
	
	public int number2;
	
	[NonSerialized]
	public static int word;
	
	/// <summary>
	/// Static, so one sum is shared by all instances and outlives scene loads; create rebuilds it
	/// from PlayerPrefs on every call, so a carried-over value is overwritten before it is read
	/// there.
	/// </summary>
	[NonSerialized]
	public static int zcore;
	
	/// <summary>
	/// Index of the word asked in the current question; answer compares against its text and uses
	/// it in the score key.
	/// </summary>
	public int globalNumber;
	
	/// <summary>
	/// 0 until the final panel has been shown, then 1.
	/// </summary>
	public int monkey;
	
	public GameObject finalSuccess;
	
	private int wordCount;
	
	/// <summary>
	/// Maximum score sum, five per word, set in Start before the first create call; create compares
	/// zcore with it.
	/// </summary>
	private int totalScore;
	
	/// <summary>
	/// Working copy of the target index inside create, copied into globalNumber once chosen.
	/// </summary>
	public int numberz;
	
	/// <summary>
	/// Visible while sound is on; playSound and muteSound always toggle this button and soundButton
	/// as a pair.
	/// </summary>
	public GameObject muteButton;
	
	public GameObject soundButton;
	
	/// <summary>
	/// Each inner list holds Kurdish text at index 0 and English at index 1; Main fills it from
	/// Awake.
	/// </summary>
	public List<List<string>> words = new List<List<string>>();
}
