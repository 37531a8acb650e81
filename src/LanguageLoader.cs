/*
 * Builds fixed tables of interface text and dialogue in three languages, then copies the chosen
 * language's strings into PlayerPrefs so they can be read back by key. Start allocates and fills
 * the static arrays, stores how many dialogue lines each scene has, works out the selected
 * language from stored preferences into AppCount.LanguageSelected, and raises
 * AppCount.LanguageChanged. Update checks that flag every frame. When the flag is set, it writes
 * each interface string under a LANG key, and each dialogue line with its Character value under
 * keys built from scene and line number. It then stores the selection and clears the flag. Setting
 * LanguageChanged to true again repeats the write with whatever LanguageSelected holds at that
 * moment.
 */
using UnityEngine;

/// <summary>
/// Every table is a static field, so all instances share one set of arrays, and each Start that
/// runs replaces them with freshly built ones.
/// </summary>
public class LanguageLoader : MonoBehaviour {

	/// <summary>
	/// UN_KEY_COMMONLANG gives, for each interface string index, the number appended to LANG to
	/// form its PlayerPrefs key. UN_KEY gives each dialogue line's position within its scene,
	/// counted from 0.
	/// </summary>
	public static int[] UN_KEY_COMMONLANG,CH_TEM,UN_KEY;
	
	/// <summary>
	/// The three interface tables are aligned by index: entry i holds the same piece of text in
	/// each language, and Update writes only the table that matches the selected language.
	/// </summary>
	public static string[] USA,Spanish ,Portuguese;
	/// <summary>
	/// Scene number for each dialogue line. Together with UN_KEY it forms the PlayerPrefs key, so
	/// index j is written under SceenKey[j] + "DialogGet" + UN_KEY[j].
	/// </summary>
	public static int[] SceenKey;
	/// <summary>
	/// Integer stored next to each dialogue line under its CharGet key. It is the same for every
	/// language.
	/// </summary>
	public static int[] Character;
	/// <summary>
	/// Dialogue text for each language, aligned by index with SceenKey, UN_KEY and Character.
	/// Adding a line means adding it at the same index in all six arrays.
	/// </summary>
	public static string[] USA_Dialogs, Spanish_Dialogs, Portuguese_Dialogs;
	/// <summary>
	/// Set to true for each interface index as its string is written. Nothing in this code sets an
	/// entry back to false.
	/// </summary>
	public static bool[] UpdateLanguageComplete;
	/// <summary>
	/// Inspector-editable size for every table. Slots above 57 are never filled, so they keep 0 and
	/// null, and Update still loops over them. Their interface entries would be written under
	/// LANG0, which holds the text for index 0.
	/// </summary>
	public int IndexSize = 58;
   
    void Start()
    {
        // Every table is sized by IndexSize, and the fixed assignments below go up to index 57.
        // IndexSize therefore has to be at least 58, or Start throws before the language is
        // chosen.
        UpdateLanguageComplete = new bool[IndexSize];
		USA = new string[IndexSize];
		Spanish = new string[IndexSize];
		Portuguese = new string[IndexSize];
		
	
		UN_KEY = new int[IndexSize];
		Character = new int[IndexSize];
		SceenKey = new int[IndexSize];
		CH_TEM = new int[IndexSize];
		
        USA_Dialogs = new string[IndexSize];
        Spanish_Dialogs = new string[IndexSize];
        Portuguese_Dialogs = new string[IndexSize];
		
		UN_KEY_COMMONLANG = new int[IndexSize];
		// Most entries map index i to suffix i, so USA[5] is stored under LANG5. Indices 1, 8, 10,
		// 16, 17, 46 and 47 all map to 99. Those seven writes share the key LANG99, the last one
		// (index 47) is the value that remains, and LANG1, LANG8, LANG10, LANG16, LANG17, LANG46
		// and LANG47 are never written by Update.
		UN_KEY_COMMONLANG[0] = 0;
		UN_KEY_COMMONLANG[1] = 99;
		UN_KEY_COMMONLANG[2] = 2;
		UN_KEY_COMMONLANG[3] = 3;
		UN_KEY_COMMONLANG[4] = 4;
		UN_KEY_COMMONLANG[5] = 5;
		UN_KEY_COMMONLANG[6] = 6;
		UN_KEY_COMMONLANG[7] = 7;
		UN_KEY_COMMONLANG[8] = 99;
		UN_KEY_COMMONLANG[9] = 9;
		UN_KEY_COMMONLANG[10] = 99;
		UN_KEY_COMMONLANG[11] = 11;
		UN_KEY_COMMONLANG[12] = 12;
		UN_KEY_COMMONLANG[13] = 13;
		UN_KEY_COMMONLANG[14] = 14;
		UN_KEY_COMMONLANG[15] = 15;
		UN_KEY_COMMONLANG[16] = 99;
		UN_KEY_COMMONLANG[17] = 99;
		UN_KEY_COMMONLANG[18] = 18;
		UN_KEY_COMMONLANG[19] = 19;
		UN_KEY_COMMONLANG[20] = 20;
		UN_KEY_COMMONLANG[21] = 21;
		UN_KEY_COMMONLANG[22] = 22;
		UN_KEY_COMMONLANG[23] = 23;
		UN_KEY_COMMONLANG[24] = 24;
		UN_KEY_COMMONLANG[25] = 25;
		UN_KEY_COMMONLANG[26] = 26;
		UN_KEY_COMMONLANG[27] = 27;
		UN_KEY_COMMONLANG[28] = 28;
		UN_KEY_COMMONLANG[29] = 29;
		UN_KEY_COMMONLANG[30] = 30;
		UN_KEY_COMMONLANG[31] = 31;
		UN_KEY_COMMONLANG[32] = 32;
		UN_KEY_COMMONLANG[33] = 33;
		UN_KEY_COMMONLANG[34] = 34;
		UN_KEY_COMMONLANG[35] = 35;
		UN_KEY_COMMONLANG[36] = 36;
		UN_KEY_COMMONLANG[37] = 37;
		UN_KEY_COMMONLANG[38] = 38;
		UN_KEY_COMMONLANG[39] = 39;
		UN_KEY_COMMONLANG[40] = 40;
		UN_KEY_COMMONLANG[41] = 41;
		UN_KEY_COMMONLANG[42] = 42;
		UN_KEY_COMMONLANG[43] = 43;
		UN_KEY_COMMONLANG[44] = 44;
		UN_KEY_COMMONLANG[45] = 45;
		UN_KEY_COMMONLANG[46] = 99;
		UN_KEY_COMMONLANG[47] = 99;
		UN_KEY_COMMONLANG[48] = 48;
		UN_KEY_COMMONLANG[49] = 49;
		UN_KEY_COMMONLANG[50] = 50;
		UN_KEY_COMMONLANG[51] = 51;
		UN_KEY_COMMONLANG[52] = 52;
		UN_KEY_COMMONLANG[53] = 53;
		UN_KEY_COMMONLANG[54] = 54;
		UN_KEY_COMMONLANG[55] = 55;
		UN_KEY_COMMONLANG[56] = 56;
		UN_KEY_COMMONLANG[57] = 57;


		// English interface text. Several strings here end in a tab, and the tab is stored as part
		// of the text.
		USA[0] = "Play";
		USA[1] = "Quit";
		USA[2] =  "Feedback";
		USA[3] =  "Options";
		USA[4] =  "Next Episode";
		USA[5] =  "Language";
		USA[6] =  "Cancel";
		USA[7] =  "Save";
		USA[8] =  "Reset";
		USA[9] =  "Sound";
		USA[10] =  "Display";
		USA[11] =  "Touch Sensitivity";
		USA[12] =  "Music Volume";
		USA[13] =  "SFX Volume";
		USA[14] =  "Voice Volume";
		USA[15] =  "Run in Background";
		USA[16] =  "Adjust Zoom Sensitivity";
		USA[17] =  "Analog Controller";
		USA[18] =  "Light";
		USA[19] =  "Brightness";
		USA[20] =  "Contrast";
		USA[21] =  "Select Language";
		USA[22] =  "Go Back";
		USA[23] =  "Next Episode";
		USA[24] =  "Skip";
		USA[25] =  "Casual";
		USA[26] =  "Medium";
		USA[27] =  "Challenging";
		USA[28] =  "Best Time";
		USA[29] =  "Best Score";
		USA[30] =  "Clue Collected";
		USA[31] =  "Yes";
		USA[32] = "No";
		USA[33] =  "Min";
		USA[34] =  "Sec";
		USA[35] =  "Score";
		USA[36] = "Time";
		USA[37] =  "Hint";
		USA[38] =  "Items Left";
		USA[39] =  "Clue";		
		USA[40] = "Pause";
		USA[41] = "Retry";
		USA[42] =  "Main Menu";
		USA[43] =  "Resume";
		USA[44] =  "Next Level";
		USA[45] =  "Diary Pages Collected\t";
		USA[46] =  "Total Time";
		USA[47] =  "Total Score";
		USA[48] =  "Best Time";
		USA[49] =  "Best Score";		
		USA[50] =  "Next";
		USA[51] = "Collect all 8 Diary Pages in different scenes to unlock the next episode";
		USA[52] = "Mystery Asylum â€“ Chapter 5: Mystery Town coming soon\t";
		USA[53] = "Are You Sure You Want To Exit";
		USA[54] = "Play";
		USA[55] = "Congratulations";
		USA[56] = "Times Up";
		USA[57] = "Previous Episode";

		
		
		
		// Spanish interface text. Each index must mean the same thing as in USA, because all three
		// tables share one key mapping.
		Spanish[0] = "Jugar";
		Spanish[1] =  "Salir";
		Spanish[2] =  "Feedback";
		Spanish[3] =  "Opciones";
		Spanish[4] =  "PrÃ³ximo Episodio";
		Spanish[5] =  "Idioma";
		Spanish[6] =  "Cancelar";
		Spanish[7] =  "Guardar";
		Spanish[8] =  "Reiniciar";
		Spanish[9] =  "Sonido";
		Spanish[10] =  "Video";
		Spanish[11] =  "Sensibilidad";
		Spanish[12] =  "Volumen MÃºsica";
		Spanish[13] =  "Volumen SFX";
		Spanish[14] =  "Volumen Voces";
		Spanish[15] =  "Correr en el Fondo";
		Spanish[16] =  "Ajustar Sensiblidad del Zoom";
		Spanish[17] =  "Control AnÃ¡logo";
		Spanish[18] =  "Luz";
		Spanish[19] =  "Brillo";
		Spanish[20] =  "Contraste";
		Spanish[21] =  "Seleccionar Idioma";
		Spanish[22] = "Volver";
		Spanish[23] =  "PrÃ³ximo Episodio";
		Spanish[24] =  "Saltar";
		Spanish[25] =  "Casual";
		Spanish[26] =  "Medio";
		Spanish[27] =  "Desafiante";
		Spanish[28] =  "Mejor Tiempo";
		Spanish[29] =  "Mejor Puntaje";
		Spanish[30] =  "pÃ¡ginas Recogido";
		Spanish[31] = "Si";
		Spanish[32] = "No";
		Spanish[33] =  "Min";
		Spanish[34] =  "Sec";
		Spanish[35] =  "Puntaje";
		Spanish[36] =  "Tiempo";
		Spanish[37] =  "Indicio";
		Spanish[38] =  "Objetos Restantes";
		Spanish[39] =  "pÃ¡ginas";
		Spanish[40] = "Pausa";
		Spanish[41] = "Volver a Intentar";
		Spanish[42] =  "Menu Principal";
		Spanish[43] =  "Reanudar";
		Spanish[44] =  "P'roximo Nivel";
		Spanish[45] =  "pÃ¡ginas Recogido";
		Spanish[46] =  "Tiempo Total";
		Spanish[47] =  "Puntaje Total";
		Spanish[48] =  "Mejor Tiempo";
		Spanish[49] =  "Mejor Puntaje";		
		Spanish[50] =  "P'roximo";
		Spanish[51] = "Recoger los  carta escondidas  en las diferentes escenas para desbloquear el prÃ³ximo episÃ³dio";
		Spanish[52] = "Aventuras asilo â€“ CapÃ\u00ADtulo 5: PrÃ³ximamente cidade Misteriosas";
		Spanish[53] = "Salida";
		Spanish[54] = "Jugar";
		Spanish[55] = "Enhorabuena";
		Spanish[56] = "Se acabÃ³ el tiempo";
		Spanish[57] = "Anterior Episodio";

		
		// Portuguese interface text, aligned index for index with USA and Spanish.
		Portuguese[0] = "Jogar";
		Portuguese[1] =  "Abandonar";
		Portuguese[2] =  "Comentarios";
		Portuguese[3] =  "OpÃ§Ãµes";
		Portuguese[4] =  "PrÃ³ximo EpisÃ³dio";
		Portuguese[5] =  "LÃ\u00ADnguas";
		Portuguese[6] =  "Cancelar";
		Portuguese[7] =  "Guardar";
		Portuguese[8] =  "Reinicializar";
		Portuguese[9] =  "Som";
		Portuguese[10] =  "Video";
		Portuguese[11] =  "Sensibilidade";
		Portuguese[12] =  "Volumen MÃºsica";
		Portuguese[13] =  "Volumen SFX";
		Portuguese[14] =  "Volumen Voces";
		Portuguese[15] =  "Executar em Segundo Plano";
		Portuguese[16] =  "Ajustar Sensiblidad del Zoom";
		Portuguese[17] =  "Control AnÃ¡logo";
		Portuguese[18] =  "ExposiÃ§Ã£o";
		Portuguese[19] =  "Brilho";
		Portuguese[20] =  "Contraste";
		Portuguese[21] =  "Escolha o Idioma";
		Portuguese[22] = "Voltar";
		Portuguese[23] =  "PrÃ³ximo EpisÃ³dio";
		Portuguese[24] =  "Saltar";
		Portuguese[25] =  "Casual";
		Portuguese[26] =  "Medio";
		Portuguese[27] =  "Desafiante";
		Portuguese[28] =  "Melhor Tempo";
		Portuguese[29] =  "Melhor PontuaÃ§Ã£o";
		Portuguese[30] =  "pÃ¡ginas Colectado";
		Portuguese[31] = "Sim";
		Portuguese[32] = "Ã‘ao";
		Portuguese[33] =  "Min";
		Portuguese[34] =  "Sec";
		Portuguese[35] =  "PontuaÃ§Ã£o";
		Portuguese[36] =  "Tempo";
		Portuguese[37] =  "SugestÃ£o";
		Portuguese[38] =  "Restantes";
		Portuguese[39] =  "pÃ¡ginas";
		Portuguese[40] = "Pausa";
		Portuguese[41] = "Tentar Novamente";
		Portuguese[42] =  "Menu Principal";
		Portuguese[43] =  "Reanudar";
		Portuguese[44] =  "PrÃ³ximo NÃ\u00ADvel";
		Portuguese[45] =  "pÃ¡ginas Recolectado";
		Portuguese[46] =  "Tempo Total";
		Portuguese[47] =  "PontuaÃ§Ã£o Total";
		Portuguese[48] =  "Melhor Tiempo";
		Portuguese[49] =  "Melhor PontuaÃ§Ã£o";		
		Portuguese[50] =  "PrÃ³ximo";
		Portuguese[51] = "Colete todos os 8 carta escondidas em cenas diferentes para desbloquear o prÃ³ximo episÃ³dio";
		Portuguese[52] = "Aventuras asilo â€“ CapÃ\u00ADtulo 5: PrÃ³ximamente cidade Misteriosas";
		Portuguese[53] = "SaÃ\u00ADda";
		Portuguese[54] = "Jogar";
		Portuguese[55] = "ParabÃ©ns";
		Portuguese[56] = "Tiempo Esgotado";
		Portuguese[57] = "Anterior EpisÃ³dio";

		// Line number inside each scene. It restarts at 0 whenever SceenKey moves to a new scene,
		// so a scene with n lines uses 0 to n-1. Example: indices 6, 7 and 8 belong to scene 11,
		// and they get 0, 1 and 2, giving the keys 11DialogGet0, 11DialogGet1 and 11DialogGet2.
		// Only indices 0 to 40 are set, and the rest stay 0.
		UN_KEY[0] = 0;
		UN_KEY[1] = 1;
		UN_KEY[2] = 2;
		UN_KEY[3] = 3;
		UN_KEY[4] = 4;
		UN_KEY[5] = 5;
		UN_KEY[6] = 0;
		UN_KEY[7] = 1;
		UN_KEY[8] = 2;
		UN_KEY[9] = 0;
		UN_KEY[10] =  0;
		UN_KEY[11] =  1;
		UN_KEY[12] =  0;
		UN_KEY[13] =  0;
		UN_KEY[14] =  1;
		UN_KEY[15] =  2;
		UN_KEY[16] =  0;
		UN_KEY[17] =  0;
		UN_KEY[18] =  0;
		UN_KEY[19] =  0;
		UN_KEY[20] =  1;
		UN_KEY[21] =  2;
		UN_KEY[22] =  0;
		UN_KEY[23] =  0;
		UN_KEY[24] =  1;
		UN_KEY[25] =  0;
		UN_KEY[26] =  1;
		UN_KEY[27] =  2;
		UN_KEY[28] =  0;
		UN_KEY[29] =  1;
		UN_KEY[30] =  2;
		UN_KEY[31] =  3;
		UN_KEY[32] =  4;
		UN_KEY[33] =  5;
		UN_KEY[34] =  6;
		UN_KEY[35] =  7;
		UN_KEY[36] =  8;
		UN_KEY[37] =  9;
		UN_KEY[38] =  10;
		UN_KEY[39] =  11;
		UN_KEY[40] =  12;
		
		// Value written under each line's CharGet key. Most lines use 1. Index 1 and index 3 use
		// 3, and a few lines in scenes 7 and 17 use 2. For example, index 26 stores 2 under
		// 7CharGet1.
		Character[0] = 1;
		Character[1] = 3;
		Character[2] = 1;
		Character[3] = 3;
		Character[4] = 1;
		Character[5] = 1;
		Character[6] = 1;
		Character[7] = 1;
		Character[8] = 1;
		Character[9] = 1;
		Character[10] = 1;
		Character[11] = 1;
		Character[12] = 1;
		Character[13] = 1;
		Character[14] = 1;
		Character[15] = 1;
		Character[16] = 1;
		Character[17] = 1;
		Character[18] = 1;
		Character[19] = 1;
		Character[20] = 1;
		Character[21] = 1;
		Character[22] = 1;
		Character[23] = 1;
		Character[24] = 1;
		Character[25] = 1;
		Character[26] = 2;
		Character[27] = 1;
		Character[28] = 1;
		Character[29] = 1;
		Character[30] = 2;
		Character[31] = 1;
		Character[32] = 2;
		Character[33] = 1;
		Character[34] = 2;
		Character[35] = 1;
		Character[36] = 2;
		Character[37] = 1;
		Character[38] = 1;
		Character[39] = 1;
		Character[40] = 1;
		
		// Scene number for each dialogue line. Scenes come in the order 1, 11, 2, 12, 3, 13, and
		// so on, not in numeric order, and lines of one scene sit next to each other. Indices 41
		// to 57 are never set, so they keep 0. That gives them the keys 0DialogGet0 and 0CharGet0
		// with null text and 0.
		SceenKey[0] =  1;	
		SceenKey[1] =  1;	
		SceenKey[2] =  1;	
		SceenKey[3] =  1;	
		SceenKey[4] =  1;
		SceenKey[5] =  1;
		SceenKey[6] =  11;
		SceenKey[7] =  11;
		SceenKey[8] =  11;
		SceenKey[9] =  2;
		SceenKey[10] =  12;
		SceenKey[11] =  12;
		SceenKey[12] =  3;
		SceenKey[13] =  13;
		SceenKey[14] =  13;
		SceenKey[15] =  13;
		SceenKey[16] =  4;
		SceenKey[17] =  14;
		SceenKey[18] =  5;		
		SceenKey[19] =  15;	
		SceenKey[20] =  15;	
		SceenKey[21] =  15;	
		SceenKey[22] =  6;
		SceenKey[23] =  16;
		SceenKey[24] =  16;
		SceenKey[25] =  7;
		SceenKey[26] =  7;
		SceenKey[27] =  7;
		SceenKey[28] =  17;		
		SceenKey[29] =  17;		
		SceenKey[30] =  17;		
		SceenKey[31] =  17;		
		SceenKey[32] =  17;		
		SceenKey[33] =  17;		
		SceenKey[34] =  17;		
		SceenKey[35] =  17;		
		SceenKey[36] =  17;		
		SceenKey[37] =  17;		
		SceenKey[38] =  17;		
		SceenKey[39] =  17;		
		SceenKey[40] =  17;		
		
		
		// English dialogue, one entry per line, matched by index with SceenKey and UN_KEY. The
		// trailing spaces and tabs in these strings are stored unchanged. The Spanish and
		// Portuguese lines have none.
		USA_Dialogs[0]=  "Hello Mrs. Lange. Sorry to disturb you at this hour. What can you tell me about Mr. Snow?  \t";
		USA_Dialogs[1]=  "We have been friends since college. He has always been our support.        ";
		USA_Dialogs[2]=  "Hmmmmn!!! But wasn`t he against the decision of selling this company?   \t";
		USA_Dialogs[3]=  "Yes, he was. But what does that have to do with the case? You don`t think he killed my husband?    \t";
		USA_Dialogs[4]=  "We can`t say anything at this point Mrs. Lange. I`ll take my leave now.     \t";
		USA_Dialogs[5]=  "What is this?       ";
		USA_Dialogs[6]=  "With Mr. Lange gone, operational authority of 'Lange Chemicals' goes to Mr. Snow.   \t";
		USA_Dialogs[7]=  "However, in absence of Mr. Snow, Edward Parker will become the head of the company.     ";
		USA_Dialogs[8]=  "I should check out Harry`s apartment once again.      ";
		USA_Dialogs[9]=  "If he was collecting dirt on every executive, there has to be something of importance here.    \t";
		USA_Dialogs[10]=  "That is strange. There is no evidence of the reports I found on Mr. Snow in this laptop. Maybe Harry deleted them.\t     ";
		USA_Dialogs[11]=  "But why would he delete them and keep the others? It does not make sense.  \t";
		USA_Dialogs[12]=  "They have made copies of all the files and photos that ever existed on this system. Let`s see what I can find.     \t";
		USA_Dialogs[13]=  "According to these files, Emmet Parker has had a history of troublesome behavior. Mr. Lange was hoping to kick his nephew out of the family business. \t    ";
		USA_Dialogs[14]=  "Also, the files and photos on Mr. Snow never existed. They were made on some other system. Is someone trying to frame Mr. Snow?  \t";
		USA_Dialogs[15]=  "With Mr. Lange and Mr. Snow gone, Mr. Parker will have control of the whole company. I better go talk to him.    \t";
		USA_Dialogs[16]=  "Mr. Parker is at the plant right now. Let`s see what I can find here. \t    ";
		USA_Dialogs[17]=  "Edward knew his uncle was planning to remove him from the company. I need to dig deeper.   \t";
		USA_Dialogs[18]=  "This room acts as an experiment lab as well as a dark room. Slim chances I will find anything here but I need to try atleast.    \t";
		USA_Dialogs[19]=  "No wonder these photos of Ms. Jones looked so familiar. They are the one which were found in Harry's apartment.    \t";
		USA_Dialogs[20]=  "Apparently Edward edited the photos and replaced himself with Mr. Snow. Very sly!!!!     ";
		USA_Dialogs[21]=  "I better go and inform Mr. Snow that he is being framed.    \t";
		USA_Dialogs[22]=  "What happened?? Why is Mr. Snow`s office being emptied?    \t";
		USA_Dialogs[23]=  "Edward must have shown Mrs. Lange the fake pictures and dossier. With Mr. Snow gone, Edward will assume the role of President.\t    ";
		USA_Dialogs[24]=  "I do not have any concrete proof to arrest Mr. Edward. I have to be smart about it.      \t";
		USA_Dialogs[25]=  "Hello Mr. Parker?  \t";
		USA_Dialogs[26]=  "Everything alright detective? Why did you call me here? \t  ";
		USA_Dialogs[27]=  "The sheriff has found something of great importance. It is around here somewhere.\t   ";
		USA_Dialogs[28]=  "We were wrong after all. The crash was an accident. Mr. Lange`s cigar box is in almost perfect condition.     ";
		USA_Dialogs[29]=  "Would you like a cigar Mr. Parker? \t  ";
		USA_Dialogs[30]=  "Uh.. No thank you, I am good.       ";
		USA_Dialogs[31]=  "I will have one. How do you open this thing? Ah!!! Here is the latch.     ";
		USA_Dialogs[32]=  "NOOO!!!!! We are going to die.      ";
		USA_Dialogs[33]=  "And why is that Mr. Parker?\t    ";
		USA_Dialogs[34]=  "Uhh....\t      ";
		USA_Dialogs[35]=  "You rigged the cigar box and that is what killed your uncle and his driver.      \t";
		USA_Dialogs[36]=  "But...but...this is intact. How??      ";
		USA_Dialogs[37]=  "There was no way to make you confess. I played smart and borrowed another cigar box from Mr. Snow. He was more than happy to help. \t";
		USA_Dialogs[38]=  "Congratulations, you have solved the mystery behind Stuart Lange`s murder.  \t  ";
		USA_Dialogs[39]=  "There are plenty of other cases out there just waiting to be solved by Ray Bennet.\t     ";
		USA_Dialogs[40]=  "Try out the other episodes from Mystery Case.\t     ";

		// Spanish dialogue. It must stay in the same order as the English lines, because index j
		// shares the scene and line keys of USA_Dialogs[j].
		Spanish_Dialogs[0]=  "Hola, Sra. Lange. Disculpe que la moleste a esta hora. ¿Qué me puede decir del Sr. Snow?";
		Spanish_Dialogs[1]=  "Somos amigos desde la universidad. Él siempre ha sido nuestro apoyo.";
		Spanish_Dialogs[2]=  "¡¡¡Hmmmmn!!! ¿Pero no estaba él en contra de la decisión de vender esta compañía?";
		Spanish_Dialogs[3]=  "Sí, lo estaba. ¿Pero qué tiene eso que ver con el caso? ¿No pensará que él mató a mi esposo?";
		Spanish_Dialogs[4]=  "No podemos decir nada por ahora, Sra. Lange. Ya me retiro.";
		Spanish_Dialogs[5]=  "¿Qué es esto?";
		Spanish_Dialogs[6]=  "Sin el Sr. Lange, la autoridad operativa de 'Lange Chemicals' pasa al Sr. Snow.";
		Spanish_Dialogs[7]=  "Sin embargo, en ausencia del Sr. Snow, Edward Parker se convertirá en el jefe de la compañía.";
		Spanish_Dialogs[8]=  "Debería revisar el apartamento de Harry una vez más.";
		Spanish_Dialogs[9]=  "Si él reunía trapos sucios de cada ejecutivo, aquí tiene que haber algo importante.";
		Spanish_Dialogs[10]=  "Qué extraño. No hay rastro en esta laptop de los informes que encontré sobre el Sr. Snow. Quizás Harry los borró.";
		Spanish_Dialogs[11]=  "¿Pero por qué los borraría y guardaría los demás? No tiene sentido.";
		Spanish_Dialogs[12]=  "Hicieron copias de todos los archivos y fotos que alguna vez existieron en este sistema. Veamos qué puedo encontrar.";
		Spanish_Dialogs[13]=  "Según estos archivos, Emmet Parker tiene un historial de mal comportamiento. El Sr. Lange esperaba echar a su sobrino del negocio familiar.";
		Spanish_Dialogs[14]=  "Además, los archivos y fotos del Sr. Snow nunca existieron. Se hicieron en otro sistema. ¿Alguien intenta incriminar al Sr. Snow?";
		Spanish_Dialogs[15]=  "Sin el Sr. Lange ni el Sr. Snow, el Sr. Parker tendrá el control de toda la compañía. Mejor voy a hablar con él.";
		Spanish_Dialogs[16]=  "El Sr. Parker está en la planta ahora mismo. Veamos qué puedo encontrar aquí.";
		Spanish_Dialogs[17]=  "Edward sabía que su tío planeaba sacarlo de la compañía. Tengo que investigar más a fondo.";
		Spanish_Dialogs[18]=  "Esta sala sirve de laboratorio de experimentos y también de cuarto oscuro. Hay pocas posibilidades de encontrar algo aquí, pero al menos tengo que intentarlo.";
		Spanish_Dialogs[19]=  "Con razón estas fotos de la Srta. Jones me resultaban tan familiares. Son las que se encontraron en el apartamento de Harry.";
		Spanish_Dialogs[20]=  "Al parecer, Edward editó las fotos y se reemplazó a sí mismo por el Sr. Snow. ¡¡¡¡Muy astuto!!!!";
		Spanish_Dialogs[21]=  "Mejor voy a avisarle al Sr. Snow que lo están incriminando.";
		Spanish_Dialogs[22]=  "¿¿Qué pasó?? ¿Por qué están vaciando la oficina del Sr. Snow?";
		Spanish_Dialogs[23]=  "Edward debe haberle mostrado a la Sra. Lange las fotos falsas y el expediente. Sin el Sr. Snow, Edward asumirá el cargo de Presidente.";
		Spanish_Dialogs[24]=  "No tengo ninguna prueba concreta para arrestar al Sr. Edward. Tengo que ser astuto.";
		Spanish_Dialogs[25]=  "¿Hola, Sr. Parker?";
		Spanish_Dialogs[26]=  "¿Todo bien, detective? ¿Por qué me llamó aquí?";
		Spanish_Dialogs[27]=  "El sheriff encontró algo de gran importancia. Está por aquí en alguna parte.";
		Spanish_Dialogs[28]=  "Después de todo, estábamos equivocados. El choque fue un accidente. La caja de puros del Sr. Lange está en condiciones casi perfectas.";
		Spanish_Dialogs[29]=  "¿Le gustaría un puro, Sr. Parker?";
		Spanish_Dialogs[30]=  "Eh.. No, gracias, estoy bien.";
		Spanish_Dialogs[31]=  "Yo tomaré uno. ¿Cómo se abre esta cosa? ¡¡¡Ah!!! Aquí está el pestillo.";
		Spanish_Dialogs[32]=  "¡¡¡¡¡NOOO!!!!! Vamos a morir.";
		Spanish_Dialogs[33]=  "¿Y eso por qué, Sr. Parker?";
		Spanish_Dialogs[34]=  "Ehh....";
		Spanish_Dialogs[35]=  "Usted manipuló la caja de puros y eso fue lo que mató a su tío y a su chofer.";
		Spanish_Dialogs[36]=  "Pero...pero...esta está intacta. ¿¿Cómo??";
		Spanish_Dialogs[37]=  "No había forma de hacerlo confesar. Fui astuto y le pedí prestada otra caja de puros al Sr. Snow. Estuvo más que feliz de ayudar.";
		Spanish_Dialogs[38]=  "Felicidades, has resuelto el misterio detrás del asesinato de Stuart Lange.";
		Spanish_Dialogs[39]=  "Hay muchos otros casos por ahí esperando a ser resueltos por Ray Bennet.";
		Spanish_Dialogs[40]=  "Prueba los otros episodios de Mystery Case.";

		// Portuguese dialogue, ordered the same way as the English and Spanish lines so that each
		// index lands on the same scene and line key.
		Portuguese_Dialogs[0]=  "Olá, Sra. Lange. Desculpe incomodá-la a esta hora. O que pode me dizer sobre o Sr. Snow?";
		Portuguese_Dialogs[1]=  "Somos amigos desde a faculdade. Ele sempre foi o nosso apoio.";
		Portuguese_Dialogs[2]=  "Hmmmmn!!! Mas ele não era contra a decisão de vender esta empresa?";
		Portuguese_Dialogs[3]=  "Sim, era. Mas o que isso tem a ver com o caso? Não acha que ele matou o meu marido?";
		Portuguese_Dialogs[4]=  "Não podemos dizer nada por enquanto, Sra. Lange. Vou me retirar agora.";
		Portuguese_Dialogs[5]=  "O que é isto?";
		Portuguese_Dialogs[6]=  "Sem o Sr. Lange, a autoridade operacional da 'Lange Chemicals' passa para o Sr. Snow.";
		Portuguese_Dialogs[7]=  "No entanto, na ausência do Sr. Snow, Edward Parker se tornará o chefe da empresa.";
		Portuguese_Dialogs[8]=  "Devo verificar o apartamento do Harry mais uma vez.";
		Portuguese_Dialogs[9]=  "Se ele juntava podres de cada executivo, tem que haver algo importante aqui.";
		Portuguese_Dialogs[10]=  "Que estranho. Não há nenhum vestígio neste laptop dos relatórios que encontrei sobre o Sr. Snow. Talvez o Harry os tenha apagado.";
		Portuguese_Dialogs[11]=  "Mas por que ele os apagaria e guardaria os outros? Não faz sentido.";
		Portuguese_Dialogs[12]=  "Fizeram cópias de todos os arquivos e fotos que já existiram neste sistema. Vamos ver o que consigo encontrar.";
		Portuguese_Dialogs[13]=  "De acordo com estes arquivos, Emmet Parker tem um histórico de mau comportamento. O Sr. Lange esperava expulsar o sobrinho do negócio da família.";
		Portuguese_Dialogs[14]=  "Além disso, os arquivos e fotos sobre o Sr. Snow nunca existiram. Foram feitos em outro sistema. Alguém está tentando incriminar o Sr. Snow?";
		Portuguese_Dialogs[15]=  "Sem o Sr. Lange e o Sr. Snow, o Sr. Parker terá o controle de toda a empresa. É melhor eu ir falar com ele.";
		Portuguese_Dialogs[16]=  "O Sr. Parker está na fábrica agora. Vamos ver o que consigo encontrar aqui.";
		Portuguese_Dialogs[17]=  "Edward sabia que o tio planejava tirá-lo da empresa. Preciso investigar mais a fundo.";
		Portuguese_Dialogs[18]=  "Esta sala serve de laboratório de experiências e também de câmara escura. Há poucas chances de encontrar algo aqui, mas preciso pelo menos tentar.";
		Portuguese_Dialogs[19]=  "Não admira que estas fotos da Srta. Jones parecessem tão familiares. São as que foram encontradas no apartamento do Harry.";
		Portuguese_Dialogs[20]=  "Pelo visto, Edward editou as fotos e se substituiu pelo Sr. Snow. Muito esperto!!!!";
		Portuguese_Dialogs[21]=  "É melhor eu ir avisar o Sr. Snow de que estão tentando incriminá-lo.";
		Portuguese_Dialogs[22]=  "O que aconteceu?? Por que estão esvaziando o escritório do Sr. Snow?";
		Portuguese_Dialogs[23]=  "Edward deve ter mostrado à Sra. Lange as fotos falsas e o dossiê. Sem o Sr. Snow, Edward assumirá o cargo de Presidente.";
		Portuguese_Dialogs[24]=  "Não tenho nenhuma prova concreta para prender o Sr. Edward. Preciso ser esperto.";
		Portuguese_Dialogs[25]=  "Olá, Sr. Parker?";
		Portuguese_Dialogs[26]=  "Está tudo bem, detetive? Por que me chamou aqui?";
		Portuguese_Dialogs[27]=  "O xerife encontrou algo de grande importância. Está por aqui em algum lugar.";
		Portuguese_Dialogs[28]=  "Afinal, estávamos enganados. A colisão foi um acidente. A caixa de charutos do Sr. Lange está em condições quase perfeitas.";
		Portuguese_Dialogs[29]=  "Gostaria de um charuto, Sr. Parker?";
		Portuguese_Dialogs[30]=  "Ahn.. Não, obrigado, estou bem.";
		Portuguese_Dialogs[31]=  "Eu vou querer um. Como se abre esta coisa? Ah!!! Aqui está o trinco.";
		Portuguese_Dialogs[32]=  "NÃÃÃO!!!!! Vamos morrer.";
		Portuguese_Dialogs[33]=  "E por que isso, Sr. Parker?";
		Portuguese_Dialogs[34]=  "Ahn....";
		Portuguese_Dialogs[35]=  "O senhor armou a caixa de charutos e foi isso que matou o seu tio e o motorista dele.";
		Portuguese_Dialogs[36]=  "Mas...mas...esta está intacta. Como??";
		Portuguese_Dialogs[37]=  "Não havia como fazê-lo confessar. Fui esperto e peguei emprestada outra caixa de charutos do Sr. Snow. Ele ficou mais do que feliz em ajudar.";
		Portuguese_Dialogs[38]=  "Parabéns, você desvendou o mistério por trás do assassinato de Stuart Lange.";
		Portuguese_Dialogs[39]=  "Há muitos outros casos por aí só esperando para serem resolvidos por Ray Bennet.";
		Portuguese_Dialogs[40]=  "Experimente os outros episódios de Mystery Case.";
		


        // Each GetTotalDialogN value is the number of dialogue lines whose SceenKey is N. Scene 1
        // covers indices 0 to 5, which gives 6. These counts are written on every Start, whatever
        // the language. They must be kept in step by hand when lines are added to or removed from
        // a scene.
        PlayerPrefs.SetInt("GetTotalDialog1", 6);
        PlayerPrefs.SetInt("GetTotalDialog2", 1);        
        PlayerPrefs.SetInt("GetTotalDialog3", 1);

        PlayerPrefs.SetInt("GetTotalDialog4", 1);
        PlayerPrefs.SetInt("GetTotalDialog5", 1);
        PlayerPrefs.SetInt("GetTotalDialog6", 1);
        PlayerPrefs.SetInt("GetTotalDialog7", 3);

        // Counts for scenes 11 to 16 follow the same rule. Scene 11 spans indices 6 to 8, which
        // gives 3, and scene 16 spans 23 and 24, which gives 2.
        PlayerPrefs.SetInt("GetTotalDialog11", 3);
        PlayerPrefs.SetInt("GetTotalDialog12", 2);
        PlayerPrefs.SetInt("GetTotalDialog13", 3);
        PlayerPrefs.SetInt("GetTotalDialog14", 1);
        PlayerPrefs.SetInt("GetTotalDialog15", 3);
        PlayerPrefs.SetInt("GetTotalDialog16", 2);

		// Scene 17 spans indices 28 to 40, so its count is 13, and its UN_KEY values run from 0 to
		// 12.
		PlayerPrefs.SetInt("GetTotalDialog17", 13);
		
	
		// A GLC value of 0 is handled as a first run: English (1) is chosen and stored, and GLC is
		// set so later starts restore the stored selection. A stored selection of 0 is treated the
		// same way, so LanguageSelected is never left at 0.
		if(PlayerPrefs.GetInt("GLC")==0)
		{
			// English is language 1. It is stored immediately, so the stored value matches what
			// Update will write later.
			AppCount.LanguageSelected=1;
			PlayerPrefs.SetInt("SelectedLanuuage",1);
			PlayerPrefs.SetInt("GLC",1);
		}
		else
		{
			// The GLC flag is already set here, but the stored selection can still be 0, so it
			// gets the same English default.
			if(PlayerPrefs.GetInt("SelectedLanuuage")==0)
			{
				AppCount.LanguageSelected=1;
				PlayerPrefs.SetInt("SelectedLanuuage",1);
			}
			else
			{
				// A stored value is passed through unchanged. A value other than 1, 2 or 3 matches
				// no case in Update, so no strings are written for it.
				AppCount.LanguageSelected=PlayerPrefs.GetInt("SelectedLanuuage");
			}
		}
		// Raising the flag lets the first Update after Start write the resolved language. Unity
		// runs Start before this component's first Update, so the arrays already exist when that
		// happens.
		AppCount.LanguageChanged=true;
  	}
	
	
	
	/// <summary>
	/// Does nothing until AppCount.LanguageChanged is true. It then copies one full language into
	/// PlayerPrefs in a single frame, in two passes: interface text first, then dialogue. The flag
	/// is cleared at the end, so the copy runs once per change.
	/// </summary>
	void Update()
	{
		if(AppCount.LanguageChanged)
		{
			// Cases 1, 2 and 3 select English, Spanish and Portuguese. They differ only in which
			// string tables they read. The key layout and the Character values are the same in all
			// three.
			switch(AppCount.LanguageSelected)
			{
				
				case 1: 
				// Loops over all IndexSize entries, not just the filled ones. The key comes from
				// UN_KEY_COMMONLANG, not from i. For example, i = 12 writes "Music Volume" under
				// LANG12, while i = 1 writes under LANG99.
				for ( int i = 0; i<UN_KEY_COMMONLANG.Length; i++)
				{
					PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i],USA[i]);	
					// The flag is set by index i, not by the LANG suffix, so an entry whose key is
					// shared with others is still marked true.
					UpdateLanguageComplete[i] = true;
				}
			
				// Example: j = 26 has SceenKey 7 and UN_KEY 1, so its text goes under 7DialogGet1
				// and its Character value 2 goes under 7CharGet1.
				for ( int j = 0; j<UN_KEY.Length; j++)
				{	
					PlayerPrefs.SetString(SceenKey[j]+"DialogGet"+UN_KEY[j],USA_Dialogs[j]);
					PlayerPrefs.SetInt(SceenKey[j]+"CharGet"+UN_KEY[j],Character[j]);
					// Only the English case logs each key and Character value through
					// MonoBehaviour.print. The Spanish and Portuguese cases write the same keys
					// without logging.
					print("Key = "+SceenKey[j]+"DialogGet"+UN_KEY[j]);
					print("Char = "+SceenKey[j]+"CharGet"+UN_KEY[j]+" <> Rate = "+Character[j]);
				}
				break;
				
				// Spanish writes its interface text into the same LANG keys as English, so
				// whichever language ran last is what those keys hold.
				case 2: 
				for ( int i = 0; i<UN_KEY_COMMONLANG.Length; i++)
				{
					PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i],Spanish[i]);	
					UpdateLanguageComplete[i] = true;
				}
			
				for ( int j = 0; j<UN_KEY.Length; j++)
				{	
					// Spanish dialogue and speakers go under the same keys as English, by scene
					// and line, so a scene reads the active language from the same place.
					PlayerPrefs.SetString(SceenKey[j]+"DialogGet"+UN_KEY[j],Spanish_Dialogs[j]);
					PlayerPrefs.SetInt(SceenKey[j]+"CharGet"+UN_KEY[j],Character[j]);
				}
				break;
				
				// Portuguese follows the same two passes, replacing the earlier values in every
				// key it writes.
				case 3:
				for ( int i = 0; i<UN_KEY_COMMONLANG.Length; i++)
				{
					PlayerPrefs.SetString("LANG"+UN_KEY_COMMONLANG[i],Portuguese[i]);			
					UpdateLanguageComplete[i] = true;				
				}
			
				for ( int j = 0; j<UN_KEY.Length; j++)
				{	
					// Portuguese uses the same keys as English and Spanish, so a scene gets the
					// same layout from every language.
					PlayerPrefs.SetString(SceenKey[j]+"DialogGet"+UN_KEY[j],Portuguese_Dialogs[j]);
					PlayerPrefs.SetInt(SceenKey[j]+"CharGet"+UN_KEY[j],Character[j]);
				}
				break;
			}
			// Runs even when LanguageSelected matched no case, so an unknown value is still stored
			// as the selection.
			PlayerPrefs.SetInt("SelectedLanuuage",AppCount.LanguageSelected);
			// Clearing the flag afterwards stops the full write from repeating on every frame.
			// Setting it to true again triggers one more pass.
			AppCount.LanguageChanged=false;
		}
		
		
	
	}
}
