/*
 * Holds the game's localized interface text as static string tables on the Language component.
 * Each table is indexed first by language, and the rows keep one fixed order across the tables:
 * Korean, English, Japanese, Traditional Chinese, Simplified Chinese, French, German, Spanish. One
 * language index therefore picks matching text from any of them. Later indices pick an item within
 * a message group and line up with sibling tables, for example names beside their descriptions,
 * buy prompts and prices. The characters #, @ and & mark where a caller's value belongs, and
 * bracketed hex colour tags, each closed by [-], colour runs of text. Because the fields are
 * static, they exist without any instance of the component in a scene.
 */
using UnityEngine;

public partial class Language : MonoBehaviour {


	/// <summary>
	/// Unit word for seconds, one entry per language in the shared row order, so index 0 is Korean
	/// and index 7 is Spanish. The Japanese and both Chinese entries use the same single character
	/// and English abbreviates to sec, while German and Spanish spell out the word with an optional
	/// plural suffix in brackets. Any layout that puts it after a number needs room for the longest
	/// form, Sekunde(n). An index below 0 or above 7 throws IndexOutOfRangeException, as it does
	/// for every array in the class, because the arrays carry no fallback entry.
	/// </summary>
	static public string[] SECOND_NAME = {
		"초", "Second(s)", "秒", "秒", "秒", "sec", "Sekunde(n)", "Segundo(s)"
	};

	/// <summary>
	/// Toast text for an advertisement reward, with # standing for the gold amount. Each of the
	/// eight entries has exactly one #, so a single replacement of # fills every language. For
	/// example, replacing # with 500 in entry 1 gives "Advertisement Reward Give 500 Golds! ". The
	/// English entry ends with a space, and that space stays after the replacement. In the Korean
	/// and Japanese entries the # sits directly against the currency word with no space, so the
	/// inserted number joins it as written.
	/// </summary>
	static public string[] VIDEO_CALLBACK_MENT = {
		"광고 보상 #골드 지급!", 
		"Advertisement Reward Give # Golds! ", 
		"広告報酬 #ゴールドもらえる！", 
		"獲得了廣告獎勵#金幣!", 
		"广告奖励#金币！", 
		"Récompence à la consultation de pub # d'or est offert!", 
		"# Gold Belohnug für das Anschauen von Werbung", 
		"¡# de Oro por Recompensa por Publicidad!"
	};
	#region 재화 이름
	/// <summary>
	///  재화 명을 출력해주는 배열
	/// </summary>
	static public string[,] MONEY_NAME = {
		///  돈이름(통장, 총 재화량),  화폐단위, 보석
		{ "가오",               "골드",      "보석" },
		{ "Self-Esteem",         "Gold(s)",   "Gem(s)" },
		{ "カオ",               "ゴールド", "宝石" },
		{ "面子",               "金幣",      "寶石" },
		{ "颜值",               "金币",    "宝石" },
		{ "Charisme", "Or", "Gemme(s)" },
		{ "Selbstachtung", "Gold", "Kristall(e)" },
		{ "Autoestima", "Oro", "Gemas" },
	};
	#endregion

	/// <summary>
	///   골드가 부족합니다 + (재화) 부족합니다. 
	/// </summary>
	static public string[,] GOLD_LACK_MENT = {
		{ "골드가 부족합니다.", " 보석이 부족합니다." },
		{ "You're lack of gold.", "You're lack of gems." },
		{ "ゴールドが足りません", "宝石が足りません" },
		{ "金幣不足", "寶石不足" },
		{ "金币不足", "宝石不足" },
		{ "Il manque d'or.", "Il manque de gemme." },
		{ "Nicht genügend Gold vorhanden.", "Nicht genügend Kristalle" },
		{ "Oro insuficiente.", "Gemas insuficientes." },
	};

	/// <summary>
	/// 하단 메뉴바 이름들
	/// </summary>
	static public string[,] MAIN_BOTTOM_TAP_NAME = {
		{ "강화", "재산", "공부", "장비", "상점" },
		{ "Strength", "Property", "Study", "Equipment", "Store" },
		{ "強化", "財産", "勉強", "装備", "商店" },
		{ "強化", "財產", "學習", "裝備", "商店" },
		{ "强化", "财产", "学习", "装备", "商店" },
		{ "Renforcement", "Biens", "Etudes", "Equipement", "Magasin" },
		{ "Verstärken", "Vermögen", "Lernen", "Ausrüstung", "Geschäft" },
		{ "Fortalecer", "Propiedad", "Estudio", "Equipo", "Tienda" },
	};

	#region 인게임 메뉴 관련
	/// <summary>
	///  클래스 업그레이드를 위해 계급을 클릭할 수 없을때 나오는 토스트 멘트.
	/// </summary>
	static public string[] STUDY_POINT_LOCK_TOST_MES = {
		"다음 클래스에서 업그레이드를\n할 수 있습니다.", 
		"You Can Upgrade\n In Next Class.", 
		"次のクラスでアップグレードが\nできます。", 
		"可在下一階段\n進行升級", 
		"可在下一等级\n进行升级",
		"Vous pouvez mettre à niveau \n en classe supérieure.", "Du kannst aufsteigen \n in die nächste Klasse", "Puedes Mejorar \n en la Siguiente Clase." 
	};

	/// <summary>
	///  공부포인트가 부족할때 나오는 토스트 멘트
	/// </summary>
	static public string[] STUDY_POINT_LACK_TOST_MES = {
		"공부 포인트가 부족합니다.", 
		"You're lack of Study Point.", 
		"勉強ポイントが足りません", 
		"學習Point不足", 
		"学习点数不足",
		"Il manque de points d'études.", "Nicht genügend Lern-Punkte.", "Puntos de Estudio Insuficientes." 
	};
	// 버프 설명
	static public string[,] BUFF_EX = {
		{ "업무 속도 50% 증가", "획득하는 돈 50% 증가", "크리티컬 확률 증가" },
		{ "50% Increase Of Work Speed", "50% Increase Of Money Obtaining", "Critical Possibility Increase" },
		{ "業務の速度 50％増加", "獲得するお金 50％増加", "クリティカル確率増加" },
		{ "工作速度增加50%", "金幣獲得量增加50%", "增加Critical機率" },
		{ "作业速度增加50%", "获得金币增加50%", "提高Cri率" },
		{ "Rapidité de travail 50% augmentée", "Argent acquis 50% augmenté", "Augmentation critique de possibilité" },
		{ "Erhöht Arbeitsgeschwindigkeit um 50%", "Erhöht um 50%", "Kritische Erhöhung der Möglichkeit" },
		{ "Incrementa 50% de la Velocidad de Trabajo", "Incrementa 50% de la Obtención de Dinero", "Incremento de Posibilidad Crítica" },
	};

	// 인게임 하단 리스트 
	static public string[,] INGAME_BOTTOM_LIST_NAME = {
		{ "금고강화", "업무능력", "업무속도", "인성강화", "복지강화", "아부강화", "비정규직", "정규직" },
		{ "Safe Capacity", "Work Ability", "Work Speed", "Personality", "Welfare", "Flattery", "Irregulars", "Regulars" },
		{ "金庫の強化", "業務能力", "業務速度", "人性強化", "福祉強化", "お世辞強化", "派遣", "正社員" },
		{ "強化金庫", "工作能力", "工作速度增加50%", "強化品德", "強化福利", "強化拍馬屁", "約聘員工", "正職員工" },
		{ "金库强化", "作业能力", "作业速度", "人性强化", "福利强化", "阿谀强化", "契约工", "正职" },
		{ "Renforcement du coffre", "Qualité de travail", "Rapidité de travail", "Renforcement de la bonne personnalité", "Renforcement de la qualité de vie au travail", "Renforcement de la sociabilité", "Employé en CDD", "Employé en CDI" },
		{ "Geldschrank verstärken", "Arbeitsfähigkeit", "Arbeitsgeschwindigkeit", "Persönliche verstärken", "Wohlergehen verstärken", "Schmeicheln verstärken", "Leiharbeit", "Festangestellter" },
		{ "Fortalecer Seguridad", "Habilidad de Trabajo", "Velocidad de Trabajo", "Fortalecer Personalidad", "Fortalecer Bienestar", "Fortalecer Adulación", "Trabajador Irregular", "Trabajador Regular" },
	};

	//  재산 리스트 이름
	static public string[,] PROPERTY_LIST_NAME = {
		{ "주식", "집", "부동산", "미술품", "명품", "차", "요트", "전용기" },
		{ "Stock", "House", "Real Estate", "Art Work", "Luxury Goods", "Car", "Yacht", "Private Plane" },
		{ "株", "家", "不動産", "美術品", "ブランド品", "車", "ヨット", "専用機" },
		{ "股票", "房子", "不動產", "美術品", "名牌", "車", "遊艇", "專機" },
		{ "股份", "住宅", "不动产", "艺术品", "名牌", "车", "快艇", "专用机" },
		{ "Actions", "Maison", "Biens immobiliers", "Œuvres d'art", "Produits de luxe", "Voiture", "Yacht", "Avion privé" },
		{ "Aktien", "Haus", "Immobilien", "Kunstwerke", "Luxus Gegenstände", "Auto", "Yacht", "Privat Jet" },
		{ "Valores", "Casa", "Bienes raíces", "Arte", "Bienes de lujo", "Automóvil", "Yate", "Avión privado" },
	};

	//  재산 구매할때 뜨는 멘트
	static public string[,] PROPERTY_BUY_MENT = {
		//  초당 구매 재산 획득, 구매시 가오 상승
		{ "[272525FF]@를 구매하면\n[2C93E3FF]초당 #[-]원을 획득합니다.\n구매하시겠습니까?[-]",
		  "[272525FF]@를 구매하면\n[2C93E3FF]가오 #[-]이 높아집니다.\n구매하시겠습니까?[-]"
		},
		{ "[272525FF]You will obtain [2C93E3FF]# per seconds[-]\n if you purchase @.\n Do you want to purchase it?[-]", 
		  "[272525FF]You will obtain [2C93E3FF]# of self-esteem per seconds[-]\n if you purchase @.\n Do you want to purchase it?[-]" 
		},
		{ "[272525FF]@を購入すると\n[2C93E3FF]秒あたり#[-]円を獲得します。\n購入しますか？[-]" , 
		  "[272525FF]@を購入すると\n[2C93E3FF]カオ#[-]が高くなります。\n購入しますか？[-]" 
		},
		{ "[272525FF]購買@的話\n[2C93E3FF]每秒可獲得#元[-]\n確定要購買嗎?[-]" , 
		  "[272525FF]購買@的話\n[2C93E3FF]可提升面子#[-]\n確定要購買嗎?[-]" 
		},
		{ "[272525FF]购买@的话\n每[2C93E3FF]秒#[-]元入袋\n要购买吗？[-]" , 
		  "[272525FF]购买@的话\n[2C93E3FF]颜值增加#[-]\n要购买吗？[-]" 
		},
		{ "[272525FF]Si vous achetez @, \n [2C93E3FF] vous gagnez #[-] Euro par seconde.\n Voulez-vous l'acheter? [-]",
		  "[272525FF]Si vous achetez @, \n [2C93E3FF] vous améliorez  #[-] votre charisme.\n Voulez-vous l'acheter? [-]"
		},
		{ "[272525FF]Wenn Sie @ kaufen \n erhalten Sie [2C93E3FF]# Euro pro Sekunde[-]. \n Möchten Sie es kaufen?[-]",
		  "[272525FF]Wenn Sie @ kaufen \n erhalten Sie [2C93E3FF]# Selbstachtung pro Sekunde[-]. \n Möchten Sie es kaufen?[-]"
		},
		{ "[272525FF]Obtendrás [2C93E3FF]# Euros por segundo[-] \n si compras @. \n ¿Quieres comprarlo?[-]",
		  "[272525FF]Obtendrás [2C93E3FF]# de Autoestima por segundo[-] \n si compras @. \n ¿Quieres comprarlo?[-]"
		},
	};

	//  워닝 멘트
	static public string[] PROPERTY_BUY_WARNING = {
		"원룸을 먼저 구매해주세요.",
		"Please purchase one-room first.", 
		"ワンルームを\nまず購入してください", 
		"請先購買套房", 
		"请先购买单间",
		"Veuillez acheter d'abord le studio.", 
		"Bitte kaufen Sie erste eine Einzimmer-Wohnung.", 
		"Por favor compra una casa de una habitación primero." 
	};

	/// <summary>
	/// 학문들 리스트
	/// </summary>
	static public string[,] STUDY_LIST_NAME = {
		{ "수학능력", "국어능력", "과학능력", "사회능력", "체육능력", "영어능력" },
		{ "Mathematic Skills", "Korean Language Skills", "Science Skills", "Social Skills ", "Physical Skills", "English Skills" },
		{ "数学能力", "国語能力", "科学能力", "社会能力", "体育能力", "英語能力" },
		{ "數學能力", "國語能力", "化學能力", "社會能力", "體育能力", "英文能力" },
		{ "数学能力", "国文能力", "化学能力", "社会能力", "体育能力", "英语能力" },
		{ "Mathématiques", "Langue coréenne", "Sciences", "Histoire-Géographie", "Sports", "Anglais" },
		{ "Mathematik Fähigkeit", "Muttersprachen Fähigkeit", "Naturwissenschaft Fähigkeit", "Soziale Fähigkeit", "Körperliche Fähigkeit", "Fremdsprachen Fähigkeit" },
		{ "Habilidades matemáticas", "Habilidades de Lengua Nativa", "Habilidades Científicas", "Habilidades Sociales", "Habilidades Físicas", "Habilidades de Lengua Extranjera" },
	};

	/// <summary>
	/// Heading for the player's study-point balance, one string per language. It has no placeholder
	/// character, so the balance cannot be substituted into it and has to be shown as separate
	/// text. The Traditional Chinese entry mixes the Latin word Point into the Han text, and the
	/// Japanese, French, German and Spanish labels are each a single noun phrase. Label widths
	/// therefore differ a good deal between rows, and a fixed-width label needs to fit the longest
	/// one, the Spanish or French phrase.
	/// </summary>
	static public string[] STUDY_POINT = {
		"나의 공부포인트", 
		"My Study Point", 
		"勉強ポイント", 
		"我的學習Point", 
		"我的学习点数",
		"Mes points d'études", 
		"Meine Lern-Punkte", 
		"Mis Puntos de Estudio" 
	};

	/// <summary>
	/// Explains that study points come from levelling up or buying. Each string opens an outer
	/// colour tag at its start and an inner highlight tag around the key phrase, and a [-] closes
	/// each of them. An edit must keep the number of tags equal to the number of closers, because
	/// each [-] ends the most recently opened colour; an extra or missing one changes the colour of
	/// the rest of the line. The Spanish entry puts a full stop after its closers, so that stop
	/// takes the colour that applies outside both tags.
	/// </summary>
	static public string[] STUDY_POINT_MENT = {
		"[666ABFFF]공부 포인트는 [237FFFFF]레벨업 또는 구매[-]를\n통해 획득 가능합니다.[-]", 
		"[666ABFFF]Study point is [237FFFFF]obtainable by[-]\n level-up or purchasing[-]", 
		"[666ABFFF]勉強ポイントは\n[237FFFFF]レベルアップまたは\n購入[-]で獲得できます[-]", 
		"[666ABFFF]透過[237FFFFF]升級或是購買[-]\n即可獲得學習Point[-]", 
		"[666ABFFF]学习点数可透过\n[237FFFFF]升级或购买[-]获取[-]",
		"[666ABFFF]Les points d'études [237FFFFF] peuvent être obtenus par \n une évolution du niveau (Lv., Level) ou par un achat. [-][-]", 
		"[666ABFFF] Lern-Punkte erhält man durch \n [237FFFFF]level-up oder durch kaufen[-][-]", 
		"[666ABFFF]Puedes obtener Puntos de Estudio \n [237FFFFF]subiendo de nivel o comprando [-][-]." 
	};

	/// <summary>
	/// Title or button label for upgrading study ability, one per language, with no markers or
	/// colour tags. Unlike STUDY_POINT_BUY, no entry contains a line break, so the label stays on
	/// one line in every language unless the widget wraps it. The French and Spanish entries are
	/// the longest and set the width needed. The index follows the same eight-language order as
	/// every other table in the class, so it must not be reordered on its own.
	/// </summary>
	static public string[] STUDY_UPGRADE = {
		"공부능력업그레이드",
		"Upgrade Study Ability",
		"勉強能力アップグレード",
		"升級學習能力",
		"学习能力升级",
		"Amélioration des compétences des études",
		"Lern Fähigkeiten verbessern",
		"Mejorar Habilidad de Estudio"
	};

	/// <summary>
	/// Line stating the percentage bonus on money earned. In all eight entries # is followed
	/// directly by a literal %, so the value put in must be the bare number without its own percent
	/// sign. For example, 15 in the English entry gives "Obtained money 15% increase" inside its
	/// two colour tags. Word order changes by language: Korean, Japanese, French and English put
	/// the number before the verb, and the Chinese, German and Spanish entries put it after. Both
	/// colour tags close at the end of each string with [-][-].
	/// </summary>
	static public string[] STUDY_GOLD_PERSENT = {
		"[7D502BFF]획득한 돈 [CB692EFF]#% 증가[-][-]", 
		"[7D502BFF]Obtained money [CB692EFF]#% increase[-][-]", 
		"[7D502BFF]獲得した金[CB692EFF]#%増加[-][-]", 
		"[7D502BFF]金幣獲得量[CB692EFF]增加#%[-][-]", 
		"[7D502BFF]获得金币[CB692EFF]增加#%[-][-]", 
		"[7D502BFF] Argent gagné [CB692EFF]#% augmenté [-][-]", "[7D502BFF]Erhöhung des Geldes [CB692EFF]erhöht um #%[-][-]", 
		"[7D502BFF] Dinero obtenido [CB692EFF]incrementa un #%[-][-]" 
	};

	/// <summary>
	/// Label for buying study points. Only the Japanese entry contains a \n, so in that language
	/// the label breaks onto two lines while the others stay on one line. Any widget that shows it
	/// must allow for that extra line height. The line break is stored in the data, so changing the
	/// layout for Japanese means editing this string rather than the widget. There is no
	/// placeholder; the price is not part of this text and has to be shown separately.
	/// </summary>
	static public string[] STUDY_POINT_BUY = {
		"공부포인트 구매",
		"Purchase Study Point",
		"勉強ポイント\n購入",
		"購買學習Point",
		"购买学习点数",
		"Acheter les points d'études", 
		"Lern-Punkte kaufen",
		"Comprar Puntos de Estudio"
	};

	/// <summary>
	/// Column headers for the study comparison view: column 0 is the current step and column 1 the
	/// next step. The table is [language, column], so GetLength(1) is 2 and any column index other
	/// than 0 or 1 throws. The Traditional Chinese row uses the English words Now and Next, and the
	/// French header for column 1 is much longer than its column 0 partner. Both headers usually
	/// need to fit side by side, so the French row sets the space required.
	/// </summary>
	static public string[,] STUDY_ABILITY_TITLE = {
		{ "현재단계", "다음단계" },
		{ "Current Step", "Next Step" },
		{ "現在段階", "次の段階" },
		{ "Now", "Next" },
		{ "目前阶段", "下一阶段" },
		{ "Maintenant", "Prochaine mise à niveau" },
		{ "Derzeitige Stufe", "Nächste Stufe" },
		{ "Estado Actual", "Estado Siguiente" }
	};

	/// <summary>
	/// Descriptions for the study upgrades as [language, column], seven columns per language.
	/// Columns 0 to 5 give the six effects in the same order as STUDY_ABILITY_POPUP: strengthen
	/// cost down, property cost down, buff duration up, then permanent critical, fever-time and
	/// treasure-box chance up. Column 6 is the cost line, with # for the points needed. In the
	/// effect columns # comes right before a literal %. For example, column 1 in English with 3
	/// reads "Property purchase cost decreases 3%." There are six effect columns, the same count as
	/// the subjects in STUDY_LIST_NAME.
	/// </summary>
	static public string[,] STUDY_ABILITY = {
		{ "[7D502BFF]강화 비용이\n[CB692EFF]#% 감소한다.[-][-]", "[7D502BFF]재산 구매 비용이\n[CB692EFF]#% 감소한다.[-][-]", "[7D502BFF]버프 지속 시간이\n[CB692EFF]#% 증가한다.[-][-]",
		  "[7D502BFF]크리티컬 확률이\n영구적으로 [CB692EFF]#% 증가한다.[-][-]", "[7D502BFF]피버타임 확률이\n영구적으로 [CB692EFF]#% 증가한다.[-][-]","[7D502BFF]보물상자 발견 확률이\n영구적으로 [CB692EFF]#% 증가한다.[-][-]", "[594DF0FF]공부 포인트 # 필요[-][-]"  },
		{ "[7D502BFF]Strengthen cost decreases \n[CB692EFF]#%.[-][-]", "[7D502BFF]Property purchase cost decreases \n[CB692EFF]#%.[-][-]", "[7D502BFF]Buff sustaining time increases \n[CB692EFF]#%.[-][-]",
		  "[7D502BFF]Critical possibility increases \n[CB692EFF]#% permanently.[-][-]","[7D502BFF]Fever time possibility increases \n[CB692EFF]#% permanently.[-][-]","[7D502BFF]Treasure box finding possibility increases \n[CB692EFF]#% permanently.[-][-]" , "[594DF0FF]Need # study point[-][-]" },
		{ "[7D502BFF]強化費用が\n[CB692EFF]#%減少する[-][-]", "[7D502BFF]財産購入費用が\n[CB692EFF]#%減少する[-][-]", "[7D502BFF]バフの持続時間が\n[CB692EFF]#%増加する[-][-]", 
		  "[7D502BFF]クリティカル確率が\n永久的に\n[CB692EFF]#%増加する[-][-]", "[7D502BFF]フィーバータイム確率が\n永久的に\n[CB692EFF]#%増加する[-][-]","[7D502BFF]お宝の箱発見確率が\n永久的に\n[CB692EFF]#%増加する[-][-]", "[594DF0FF]勉強ポイント#必要[-][-]"},
		{ "[7D502BFF]強化所需費用\n[CB692EFF]減少#%[-][-]", "[7D502BFF]購買財產所需費用\n[CB692EFF]減少#%[-][-]", "[7D502BFF]Buff持續時間\n[CB692EFF]增加#%[-][-]", 
		  "[7D502BFF]Critical機率\n永久[CB692EFF]增加#%[-][-]", "[7D502BFF]Fever Time機率\n永久[CB692EFF]增加#%[-][-]", "[7D502BFF]發現寶物箱的機率\n永久[CB692EFF]增加#%[-][-]", "[594DF0FF]需要學習Point#[-][-]"},
		{ "[7D502BFF]强化费用\n降低[CB692EFF]#%[-][-]", "[7D502BFF]财产购买费用\n降低[CB692EFF]#%[-][-]", "[7D502BFF]效果持续时间\n增加[CB692EFF]#%[-][-]", 
		  "[7D502BFF]Cri率\n永久增加[CB692EFF]#%[-][-]", "[7D502BFF]狂热时段概率\n永久增加[CB692EFF]#%[-][-]", "[7D502BFF]宝物箱发现率\n永久增加[CB692EFF]#%[-][-]", "[594DF0FF]学习点数需要 #[-][-]"},
		{ "[7D502BFF] Le coût de renforcement \n [CB692EFF]sera réduit de #%.[-][-]", "[7D502BFF] Le coût d'achat des biens \n [CB692EFF]sera réduit de #%.[-][-]", "[7D502BFF] La durée de buff \n [CB692EFF]sera augmentée de #%.[-][-]", 
		  "[7D502BFF] La possibilité de double \n [CB692EFF]sera augmentée de #% en permanence.[-][-]", "[7D502BFF] La possibilité de Fever Time \n [CB692EFF]sera augmentée de #% en permanence. [-][-]", "[7D502BFF] La possibilité de la découverte de coffret de gemmes \n [CB692EFF]sera augmentée de #% en permanence.[-][-]", "[594DF0FF]Il nécessite # points d'études[-][-]"},
		{ "[7D502BFF]Verstärkungskosten \n [CB692EFF]verringert bei #%.[-][-]", "[7D502BFF]Vermögen Einkaufskosten \n [CB692EFF]verringert bei #%.[-][-]", "[7D502BFF]Booster Dauer \n [CB692EFF]um #% erhöhen.[-][-]", 
		  "[7D502BFF]Kritische Möglichkeit \n [CB692EFF]permanent erhöht um #%.[-][-]", "[7D502BFF]Fever time Wahrscheinlichkeit \n [CB692EFF]permanent erhöht um #% permanently.[-][-]", "[7D502BFF]Schatztruhe Fundrate \n [CB692EFF]permantent erhöht um #%.[-][-]", "[594DF0FF]# Lern-Punkte werden gebraucht[-][-]"},
		{ "[7D502BFF]Costo de fortalecer \n [CB692EFF]disminuye un #%.[-][-]", "[7D502BFF]Costo de compra de propiedad \n [CB692EFF]disminuye un #%.[-][-]", "[7D502BFF]Tiempo mantenido de compañero \n [CB692EFF]incrementa un #%.[-][-]", 
		  "[7D502BFF]Posibilidad crítica \n [CB692EFF]incrementa un #% permanentemente.[-][-]", "[7D502BFF]Posibilidad de tiempo de fiebre \n [CB692EFF]incrementa un #% permanentemente.[-][-]", "[7D502BFF]Posibilidad de encontrar caja del tesoro \n [CB692EFF]incrementa un #% permanentemente.[-][-]", "[594DF0FF]Requiere # puntos de estudio[-][-]"}
	};


	/// <summary>
	/// Confirmation prompts for upgrading a study, six columns per language in the same effect
	/// order as STUDY_ABILITY. Each string uses three markers once each: @ for the subject name, #
	/// for the percent and &amp; for the study-point cost. For example, English column 0 with @ as
	/// "Mathematic Skills", # as 5 and &amp; as 10 gives "When upgrading Mathematic Skills,
	/// strengthen cost decreases 5%." and ends with "(need 10 study point)". The &amp; is only a
	/// marker here, so adding a literal &amp; to any of these strings would collide with the cost
	/// replacement.
	/// </summary>
	static public string[,] STUDY_ABILITY_POPUP = {
		{ "[272525FF]@을 업그레이드 시\n[2C93E3FF]강화 비용이 #%[-] 감소합니다.\n업그레이드를 하시겠습니까?\n[C47232FF](공부 포인트 & 필요)[-][-]", 
		  "[272525FF]@을 업그레이드 시\n[2C93E3FF]재산 구매 비용이 #%[-] 감소합니다.\n업그레이드를 하시겠습니까?\n[C47232FF](공부 포인트 & 필요)[-][-]", 
		  "[272525FF]@을 업그레이드 시\n[2C93E3FF]버프 지속 시간이 #%[-] 증가합니다.\n업그레이드를 하시겠습니까?\n[C47232FF](공부 포인트 & 필요)[-][-]", 
		  "[272525FF]@을 업그레이드 시\n[2C93E3FF]크리티컬 확률이\n영구적으로 #%[-] 증가합니다.\n업그레이드를 하시겠습니까?\n[C47232FF](공부 포인트 & 필요)[-][-]", 
		  "[272525FF]@을 업그레이드 시\n[2C93E3FF]피버타임 확률이\n영구적으로 #%[-] 증가합니다.\n업그레이드를 하시겠습니까?\n[C47232FF](공부 포인트 & 필요)[-][-]", 
		  "[272525FF]@을 업그레이드 시\n[2C93E3FF]보물상자 발견 확률이\n영구적으로 #%[-] 증가합니다.\n업그레이드를 하시겠습니까?\n[C47232FF](공부 포인트 & 필요)[-][-]"},
		{ "[272525FF]When upgrading @, \n[2C93E3FF]strengthen cost decreases #%[-]. \n Do you want to process the upgrade?\n[C47232FF](need & study point)[-][-]", 
		  "[272525FF]When upgrading @, \n[2C93E3FF]property purchasing cost decreases #%[-]. \n Do you want to process the upgrade?\n[C47232FF](need & study point)[-][-]", 
		  "[272525FF]When upgrading @, \n[2C93E3FF]buff sustaining time increases #%[-]. \n Do you want to process the upgrade?\n[C47232FF](need & study point)[-][-]", 
		  "[272525FF]When upgrading @, \n[2C93E3FF]critical possibility increases #%[-] permanently. \n Do you want to process the upgrade?\n[C47232FF](need & study point)[-][-]", 
		  "[272525FF]When upgrading @, \n[2C93E3FF] fever time possibility increases #%[-] permanently. \n Do you want to process the upgrade?\n[C47232FF](need & study point)[-][-]", 
		  "[272525FF]When upgrading @, \n[2C93E3FF] treasure box finding possibility increases #%[-] permanently. \n Do you want to process the upgrade?\n[C47232FF](need & study point)[-][-]"},
		{ "[272525FF]@をアップグレードの時\n[2C93E3FF]強化費用が#%[-]減少します。\nアップグレードをしますか？\n[C47232FF](勉強ポイント&必要)[-][-]", 
		  "[272525FF]@をアップグレードの時\n[2C93E3FF]財産購入費用が#%[-]減少します。\nアップグレードをしますか？\n[C47232FF](勉強ポイント&必要)[-][-]", 
		  "[272525FF]@をアップグレードの時\n[2C93E3FF]バフ持続時間が#%[-]増加します。\nアップグレードをしますか？\n[C47232FF](勉強ポイント&必要)[-][-]", 
		  "[272525FF]@をアップグレードの時\n[2C93E3FF]クリティカル確率が\n永久的に#%[-]増加します。\nアップグレードをしますか？\n[C47232FF](勉強ポイント&必要)[-][-]", 
		  "[272525FF]@をアップグレードの時\n[2C93E3FF]フィーバータイム確率が\n永久的に#%[-]増加します。\nアップグレードをしますか？\n[C47232FF](勉強ポイント&必要)[-][-]", 
		  "[272525FF]@をアップグレードの時\n[2C93E3FF]お宝箱発見確率が\n永久的に#%[-]増加します。\nアップグレードをしますか？\n[C47232FF](勉強ポイント&必要)[-][-]"},
		{ "[272525FF]升級@的話\n[2C93E3FF]可減少強化所需費用#%[-]\n確定要升級嗎?\n[C47232FF](需要學習Point&)[-][-]", 
		  "[272525FF]升級@的話\n[2C93E3FF]可減少購買財產所需費用#%[-]\n確定要升級嗎?\n[C47232FF](需要學習Point&)[-][-]", 
		  "[272525FF]升級@的話\n[2C93E3FF]可增加Buff持續時間#%[-]\n確定要升級嗎?\n[C47232FF](需要學習Point&)[-][-]", 
		  "[272525FF]升級@的話\n[2C93E3FF]Critical機率永久增加#%[-]\n確定要升級嗎?\n[C47232FF](需要學習Point&)[-][-]", 
		  "[272525FF]升級@的話\n[2C93E3FF]Fever Time機率永久增加#%[-]\n確定要升級嗎?\n[C47232FF](需要學習Point&)[-][-]", 
		  "[272525FF]升級@的話\n[2C93E3FF]發現寶物箱的機率永久增加#%[-]\n確定要升級嗎?\n[C47232FF](需要學習Point&)[-][-]"},
		{ "[272525FF]升级@时\n[2C93E3FF]强化费用减少#%[-]\n要升级吗？\n[C47232FF](学习点数&需求)[-][-]", 
		  "[272525FF]升级@时\n[2C93E3FF]财产购买费用减少#%[-]\n要购买吗？\n[C47232FF](学习点数&需求)[-][-]", 
		  "[272525FF]升级@时\n[2C93E3FF]效果持续时间增加#%[-]\n要升级吗？\n[C47232FF](学习点数&需求)[-][-]", 
		  "[272525FF]升级@时\n[2C93E3FF]Cri率永久增加#%[-]\n要升级吗？\n[C47232FF](学习点数&需求)[-][-]", 
		  "[272525FF]升级@时\n[2C93E3FF]狂热时段概率\n永久增加#%[-]\n要升级吗？\n[C47232FF](学习点数&需求)[-][-]", 
		  "[272525FF]升级@时\n[2C93E3FF]宝物箱发现率\n永久增加#%[-]\n要升级吗？\n[C47232FF](学习点数&需求)[-][-]"},
		{ "[272525FF]Lors de la mise à niveau de @, \n [2C93E3FF]le coût de renforcement sera réduit de #%[-]. \n Voulez-vous faire la mise à niveau?\n [C47232FF](Il nécessite & points d'études) [-][-]",  
		  "[272525FF]Lors de la mise à niveau de @, \n [2C93E3FF]le coût d'achat des biens sera réduit de #%[-]. \n Voulez-vous faire la mise à niveau? \n [C47232FF](Il nécessite & points d'études) [-][-]", 
		  "[272525FF]Lors de la mise à niveau de @, \n [2C93E3FF]la durée de buff sera augmentée de #%[-]. \n Voulez-vous faire la mise à niveau? \n [C47232FF](Il nécessite & points d'études) [-][-]", 
		  "[272525FF]Lors de la mise à niveau de @, \n [2C93E3FF]la possibilité de double sera augmentée de #%[-] en permanence. \n Voulez-vous faire la mise à niveau? \n [C47232FF](Il nécessite & points d'études) [-][-]", 
		  "[272525FF]Lors de la mise à niveau de @, \n [2C93E3FF] la possibilité de Fever Time sera augmentée de #%[-] en permanence. \n Voulez-vous faire la mise à niveau? \n [C47232FF](Il nécessite & points d'études) [-][-]", 
		  "[272525FF]Lors de la mise à niveau de @, \n [2C93E3FF] la possibilité de découverte du coffret de gemmes \n sera augmentée de #%[-] en permanence.\n Voulez-vous faire la mise à niveau? \n [C47232FF](Il nécessite & points d'études) [-][-]"},
		{ "[272525FF]Nach der Verbesserung  @, \n [2C93E3FF]sind die Verstärkungkosten verringert um #%.[-] \n Möchtest du es Verbessern? \n [C47232FF](Braucht & Lern-Punkte)[-][-]",  
		  "[272525FF]Nach der Verbesserung  @, \n [2C93E3FF]sind die Vermögen Einkaufskosten verringert um #%.[-] \n Möchtest du es Verbessern? \n [C47232FF](Braucht & Lern-Punkte)[-][-]", 
		  "[272525FF]Nach der Verbesserung  @, \n [2C93E3FF]ist die Booster Dauer erhöht um #%.[-] \n Möchtest du es Verbessern? \n [C47232FF](Braucht & Lern-Punkte)[-][-]", 
		  "[272525FF]Nach der Verbesserung  @, \n [2C93E3FF]ist die Kritische Möglichkeit permanent erhöht um #%.[-] \n Möchtest du es Verbessern? \n [C47232FF](Braucht & Lern-Punkte)[-][-]", 
		  "[272525FF]Nach der Verbesserung  @, \n [2C93E3FF]ist die Fever time Wahrscheinlichkeit permanent erhöht um #%.[-] \n Möchtest du es Verbessern? \n [C47232FF](Braucht & Lern-Punkte)[-][-]", 
		  "[272525FF]Nach der Verbesserung  @, \n [2C93E3FF]ist die Schatztruhe Fundrate permanent erhöht um #%.[-] \n Möchtest du es Verbessern? \n [C47232FF](Braucht & Lern-Punkte)[-][-]"},
		{ "[272525FF]Después de mejorar @, \n [2C93E3FF]el costo de fortalecer disminuye un #%.[-] \n ¿Quieres mejorar? \n [C47232FF](Requiere & puntos de estudio)[-][-]", 
		  "[272525FF]Después de mejorar @, \n [2C93E3FF]el costo de compra de propiedad disminuye un #%.[-] \n ¿Quieres mejorar? \n [C47232FF](Requiere & puntos de estudio)[-][-]", 
		  "[272525FF]Después de mejorar @, \n [2C93E3FF]el tiempo de mantenimiento de compañero incrementa un #%.[-] \n ¿Quieres mejorar? \n [C47232FF](Requiere & puntos de estudio)[-][-]", 
		  "[272525FF]Después de mejorar @, \n [2C93E3FF]la posibilidad crítica \n incrementa un #% permanentemente.[-] \n ¿Quieres mejorar? \n [C47232FF](Requiere & puntos de estudio)[-][-]", 
		  "[272525FF]Después de mejorar @, \n [2C93E3FF]la posibilidad de tiempo de fiebre \n incrementa un #% permanentemente.[-] \n ¿Quieres mejorar? \n [C47232FF](Requiere & puntos de estudio)[-][-]", 
		  "[272525FF]Después de mejorar @, \n [2C93E3FF]la posibilidad de encontrar caja del tesoro \n incrementa un #% permanentemente.[-] \n ¿Quieres mejorar? \n [C47232FF](Requiere & puntos de estudio)[-][-]"},
	};

	#endregion

	#region 장비
	/// <summary>
	/// Shopkeeper lines for the equipment page, five interchangeable columns per language with no
	/// placeholders, so valid column indices are 0 to 4. No column depends on another and none
	/// refers to a value, so any one can be shown alone. The Japanese row breaks its lines with \n
	/// much more often than the European rows, whose strings are longer single runs. The line
	/// breaks and lengths vary a lot from column to column, so the speech box must allow for the
	/// longest one, the fourth column in most languages.
	/// </summary>
	static public string[,] EQUIPMENT_PAGE_MENT = {
		{ "상류 사회로 가고 싶은가?\n그렇다면 나에게 좋은 물건이 있네!", "헬국가라고? 아니야!\n노력만 한다면 상류층이 될 수 있어!",
		  "내가 파는 물건들은..\n자네의 피곤함을 훨씬 줄여주는 것들이지!", 
		  "모두 최고급 물건들이야!\n이건 비밀인데 다이아클라스 발락의원도 단골이라고!", "죽어라 노력해봤자 힘들지?\n내가 추천하는 아이템들을 사용해보면 달라질거야!" },
		{ "Do you want to go to the upper class?\n Then I have a suitable item!", "Hell country? No!\n You can be in high class if you try hard!",
		  "Items I sell..\n will decrease your tiredness a lot!", 
		  "They are all the best ones!\n I'll tell you a secret. The senator Balak in Dia class is one of our regulars!", "Isn't it tough even if you try so hard?\n These items that I recommend will make a change!" },
		{ "ハイクラスになりたいか？\nそれにピッタリの良い物がある！", "ヘル国、脱国だと？違う！\n努力すればハイクラスになれる！",
		  "こっちで売ってる物はすべて..\nあなたの疲れをとってくれるものだ！", 
		  "全部最高級のものばっかり！\nこれは内緒だけど、DIAクラスの\nバラック議員も常連客だぞ！", "死ぬほど頑張っても大変だよね？\nこのオススメアイテムを使うと\nちょっと違うかも！" },
		{ "想要升級到上流社會嗎?\n這樣的話，我可是有一些好東西呢!", "你說現在住在地獄國家是吧?不是喔!\n只要努力的話，都可成為上流階級的!",
		  "我賣的東西是..\n可讓你減少壓力的!", 
		  "全都是頂級的東西!\n這是秘密唷，DIA階級的波歷克議員也是我的常客呢!", "拼了命努力還是不容易嗎?\n用看看我推薦的道具就會變得不一樣唷!" },
		{ "想变成上流社会吗？\n我有个好东西！", "你说啥？不是！\n只要努力就可晋升上流社会啦！",
		  "我卖的东西是..\n可以解除疲劳的东西！", 
		  "这全都是最高级的货！\n告诉你个秘密，钻石等级的巴洛议员也是常客呢！", "累到不行是吧？\n只要用我推荐给你的东西肯定大有转变！" },
		{ "Voulez-vous atteindre à la haute société? \n Venez, je vous montre de bons objets.", "Ce pays vous semble un enfer? Non! \n Avec vos efforts, vous pouvez faire partie de la Classe haute!",
		  "Les objets que je vends..\n réduiront efficacement votre fatigue!", 
		  "Ils sont tous les meilleurs!\n Je vous dis un secret, le député Balak en Classe Diamant est aussi mon client fidèle!", "Est-ce que vous êtes fatigué de faire des efforts désespérés? \n Essayez mes objets recommandés, ça va changer!" },
		{ "Möchtest du in die vornehmende Gesellschaft? \n Dann hab ich den perfekten Gegenstand für dich! ", "Eine Höllenland? Nein! \n Wenn du dich anstrengst kannst du in die höhere Gesellschaft kommen!",
		  "Die Gegenstände die verkaufe.. \n werden deine Müdigkeit verringern!", 
		  "Diese Gegenstände sind vom höchsten Wert! \n Ich erzähl dir ein Geheimnis. Senator Balak von der Diamanten Klasse ist ein Stammkunde!", "Ist es nicht anstrengend sein Bestes zugeben? \n Ich empfehle dir diesen Gegenstand, wenn du es benutzt wird sich alles ändern!" },
		{ "¿Quieres entrar a la sociedad alta? \n ¡Entonces tengo el artículo perfecto para tí!", "¿Un país infernal? ¡No! \n ¡Puedes estar en la clase alta si lo intentas duro!",
		  "¡Estos artículos que vendo.. \n reducirán tu agotamiento muchísimo!", 
		  "¡Son los mejores! \n Te diré un secreto. ¡El senador Balak en la clase Diamante es uno de nuestros regulares!", "¿Acaso no es difícil incluso si lo intentas duro? \n ¡Estos artículos que recomiendo harán la diferencia!" },
	};
	/// <summary>
	/// Names of the six golden items in column order: hat, jacket, pants, belt, gloves, shoes.
	/// EQUIPMENT_ITEM_EX and the first six columns of EQUIPMENT_BUY_POPUP_MENT use the same order.
	/// Column k in any of those tables therefore describes the same item; for example column 4 is
	/// the gloves and their one-second speed gain. Reordering or inserting an item here means doing
	/// the same in both of those tables, for all eight language rows, or names and effects drift
	/// apart.
	/// </summary>
	static public string[,] EQUIPMENT_ITEM_NAME = {
		{ "황금 모자", "황금 자켓", "황금 바지", "황금 벨트", "황금 장갑", "황금 신발" },
		{ "Golden Hat", "Golden Jacket", "Golden Pants", "Golden Belt", "Golden Gloves", "Golden Shoes" },
		{ "黄金帽子", "黄金ジャケット", "黄金ズボン", "黄金ベルト", "黄金手袋", "黄金靴" },
		{ "黃金帽子", "黃金夾克", "黃金褲子", "黃金皮帶", "黃金手套", "黃金鞋子" },
		{ "黄金帽", "黄金外套", "黄金裤", "黄金腰带", "黄金皮夹", "黄金鞋" },
		{ "Chapeau d'or", "Veste d'or", "Pantalons d'or", "Ceinture d'or", "Gants d'or", "Chaussures d'or" },
		{ "Goldender Hut", "Goldene Jacke", "Goldende Hose", "Goldener Gürtel", "Goldende Handschuhe", "Goldene Schuhe" },
		{ "Sombrero Dorado", "Chaqueta Dorada", "Pantalones Dorados", "Cinturón Dorado", "Guantes Dorados", "Zapatos Dorados" },
	};

	/// <summary>
	/// Effect text for each golden item, in the same column order as EQUIPMENT_ITEM_NAME. The
	/// numbers are literal text with no # marker: 50% more money, two money drops, two treasure
	/// boxes, two gems, one second faster work, 100% more fever-time money. No computed value can
	/// appear here, so changing an item's effect means editing all eight rows of this table and the
	/// matching column of EQUIPMENT_BUY_POPUP_MENT as well.
	/// </summary>
	static public string[,] EQUIPMENT_ITEM_EX = {
		{ "획득 돈의 양이 50% 증가한다.", "한번에 2개의 돈을 생산한다.", "한번에 2개의 보물상자를 드롭한다.", "한번에 2개의 보석을 획득한다.",
		   "업무 속도가 영구적으로\n1초 빨라진다.", "피버타임으로 획득하는\n돈이 100% 증가한다."  },
		{ "Amount Of Money Obtained Increases 50%.", "Produce 2 Units Of Money At Once.", "Drop 2 Treasure Boxes At Once.", "Obtain 2 Gems At Once.",
		  "Work Speed Gets \n 1 Second Faster Permanently.", "Money obtained by fever time \n increases 100%."  },
		{ "獲得する金の量が50%増加する", "1回に2コの金を生産する", "1回に2コのお宝箱を\nドロップする", "1回に2コの宝石を獲得する",
		  "業務速度が永久的に\n1秒速くなる", "フィーバータイムで獲得する\nお金が100%増加する"  },
		{ "金幣獲得量可增加50%", "一次生成兩袋錢", "一次出現2個寶物箱", "一次獲得2個寶石",
		  "工作速度可永久\n加快1秒", "透過Fever Time\n獲得的金幣量增加100%"  },
		{ "获得金币增加50%", "一次生产2个金币", "一次掉落2个宝物箱", "一次获得2颗宝石",
		  "作业速度\n永久加快1秒", "狂热时段获得的金币\n增加100%"  },
		{ "Le montant d'argent gagné sera augmenté de 50%.", "Les 2 tas d'argent seront produits en une fois", "Les 2 coffrets de gemmes seront tombés en une fois", "Les 2 gemmes seront acquis en une fois",
		  "Le travail sera 1 seconde plus rapide, \n en permanence", "L'argent gagné durant le Fever Time \n sera augmenté de 100%." },
		{ "Die Menge des erhaltendes Geldes wird um 50% erhöht.", "Produziert zwei Einheiten Geld auf einmal.", "Erhält zwei Schatztruhen auf einmal.", "Erhält zwei Kristalle auf einmal.",
		  "Arbeitsgeschwindigkeit wird um eine Sekunde \n permanent schneller.", "Das Geld im Fever-Time wird \n um 100% erhöht." },
		{ "Cantidad de dinero obtenida incrementa un 50%", "Produce 2 unidades de dinero a la vez.", "Suelta 2 cajas del tesoro a la vez.", "Obtén 2 Gemas a la vez.",
		  "Velocidad de Trabajo acelera permanentemente por \n 1 segundo.", "Dinero obtenido por tiempo de fiebre \n incrementa un 100%." },
	};

	/// <summary>
	/// Purchase prompts for the golden items as [language, column], seven columns per language.
	/// Columns 0 to 5 are the prompts for hat through shoes, and column 6 is an asterisked footnote
	/// saying the effect stays when the item is taken off. The item names are written into each
	/// prompt rather than left as an @ marker, so these strings do not read from
	/// EQUIPMENT_ITEM_NAME. A rename must be repeated here by hand. The effect numbers in each
	/// prompt are literal text in the same way.
	/// </summary>
	static public string[,] EQUIPMENT_BUY_POPUP_MENT = {
		{ "[272525FF]황금 모자를 구매 시[2C93E3FF]\n획득 돈의 양이 50%[-] 증가합니다.\n구매하시겠습니까?[-]",
		  "[272525FF]황금 자켓을 구매 시[2C93E3FF]\n한번에 2개의 돈을[-] 생성합니다.\n구매하시겠습니까?[-]",
		  "[272525FF]황금 바지를 구매 시[2C93E3FF]\n한번에 2개의 보물상자를[-] 드롭합니다.\n구매하시겠습니까?[-]",
		  "[272525FF]황금 벨트를 구매 시[2C93E3FF]\n한번에 2개의 보석을[-] 획득합니다.\n구매하시겠습니까?[-]",
		  "[272525FF]황금 장갑을 구매 시[2C93E3FF]\n업무 속도가 영구적으로\n1초[-] 빨라집니다.\n구매하시겠습니까?[-]",
		  "[272525FF]황금 신발을 구매 시[2C93E3FF]\n피버타임으로 획득하는\n돈이 100%[-] 증가합니다.\n구매하시겠습니까?[-]",
		  "* 착용해제 시에도 효과가 적용됩니다." },
		{ "[272525FF]When purchasing golden hat, [2C93E3FF]\n amount of money obtained increases 50%[-].\n Do you want to purchase it?[-]",
		  "[272525FF]When purchasing golden jacket, [2C93E3FF]\n it produces 2 units of money[-] at once.\n Do you want to purchase it?[-]", 
		  "[272525FF]When purchasing golden pants, [2C93E3FF]\n it produces 2 treasure boxes[-] at once.\n Do you want to purchase it?[-]",
		  "[272525FF]When purchasing golden belt, [2C93E3FF]\n it makes you obtain 2 gems[-] at once.\n Do you want to purchase it?[-]",
		  "[272525FF]When purchasing golden gloves, [2C93E3FF]\n the work speed gets \n 1second[-] faster permanently.\n Do you want to purchase it?[-]",
		  "[272525FF]When purchasing golden shoes, [2C93E3FF]\n amount of \n money obtained increases 100%[-].\n Do you want to purchase it?[-]",
		  "* Effects still apply when not wearing them." },
		{ "[272525FF]黄金帽子を購入すると[2C93E3FF]\n獲得するお金の量が50%[-]増加します。\n購入しますか？[-]",
		  "[272525FF]黄金ジャケットを購入すると[2C93E3FF]\n1回に2コのお金を[-]つくります。\n購入しますか？[-]", 
		  "[272525FF]黄金ズボンを購入すると[2C93E3FF]\n1回に2コのお宝箱を[-]ドロップします。\n購入しますか？[-]",
		  "[272525FF]黄金ベルトを購入すると[2C93E3FF]\n1回に2コの宝石を[-]獲得します。\n購入しますか？[-]",
		  "[272525FF]黄金手袋を購入すると[2C93E3FF]\n業務速度が永久的に\n1秒[-]速くなります。\n購入しますか？[-]",
		  "[272525FF]黄金靴を購入すると[2C93E3FF]\nフィーバータイムで獲得する\nお金が100%[-]増加します。\n購入しますか？[-]",
		  "*着用解除の時にも効果は維持されます" },
		{ "[272525FF]購買黃金帽子的話[2C93E3FF]\n金幣獲得量增加50%[-]\n確定要購買嗎?[-]",
		  "[272525FF]購買黃金夾克的話[2C93E3FF]\n可一次生成兩袋錢[-]\n確定要購買嗎?[-]", 
		  "[272525FF]購買黃金褲子的話[2C93E3FF]\n可一次出現2個寶物箱[-]\n確定要購買嗎?[-]",
		  "[272525FF]購買黃金皮帶的話[2C93E3FF]\n可一次獲得2個寶石[-]\n確定要購買嗎?[-]",
		  "[272525FF]購買黃金手套的話[2C93E3FF]\n工作速度可永久\n加快1秒[-]\n確定要購買嗎?[-]",
		  "[272525FF]購買黃金鞋子的話[2C93E3FF]\n透過Fever Time\n獲得的金幣量增加100%[-]\n確定要購買嗎?[-]",
		  "*就算解除套用，效果依然會持續。" },
		{ "[272525FF]购买黄金帽时[2C93E3FF]\n获得金币量增加50%[-]\n要购买吗？[-]",
		  "[272525FF]购买黄金外套时[2C93E3FF]\n一次可生产2个金币\n要购买吗？[-]", 
		  "[272525FF]购买黄金裤时[2C93E3FF]\n一次会掉落2个宝物箱[-]\n要购买吗？[-]",
		  "[272525FF]购买黄金腰带时[2C93E3FF]\n一次获得2颗宝石[-]\n要购买吗？[-]",
		  "[272525FF]购买黄金皮夹时[2C93E3FF]\n作业速度永久加快1秒[-]\n要购买吗？[-]",
		  "[272525FF]购买黄金鞋时[2C93E3FF]\n狂热时段获得的金币\n增加100%\n要购买吗？[-]",
		  "* 解除后仍持续效果" },
		{ "[272525FF]Si vous achetez un chapeau d'or, [2C93E3FF]\n le montant d'argent gagné sera augmenté de 50%[-].\n Voulez-vous l'acheter? [-]",
		  "[272525FF]Si vous achetez une veste d'or, [2C93E3FF]\n il y aura 2 tas d'argent [-] en une fois.\n Voulez-vous l'acheter? [-]",
		  "[272525FF]Si vous achetez des pantalons d'or, [2C93E3FF]\n il y aura 2 coffrets de gemmes [-] tombés en une fois.\n Voulez-vous l'acheter? [-]",
		  "[272525FF]Si vous achetez une ceinture d'or, [2C93E3FF]\n vous pouvez obtenir 2 gemmes [-] en une fois. \n Voulez-vous l'acheter? [-]",
		  "[272525FF]Si vous achetez des gants d'or, [2C93E3FF]\n la rapidité de travail sera \n 1 seconde plus rapide qu'avant[-] en permanence.\n Voulez-vous l'acheter? [-]",
		  "[272525FF]Si vous achetez des chaussures d'or, [2C93E3FF]\n le montant d'argent gagné durant le Fever Time \n sera augmenté de 100%[-].\n Voulez-vous l'acheter? [-]",
		  "* Même si vous les mettez pas, les effects restent. " },
		{ "[272525FF]Nach dem Kauf des goldenen Hutes, \n erhöht sich die Menge [2C93E3FF]des erhaltendes Geldes um 50%[-]. \n Möchten Sie es kaufen?[-]",
		  "[272525FF]Nach dem Kauf der goldenen Jacke, werden zwei Geld Einheiten \n  [2C93E3FF]auf einmal Produziert.[-] \n Möchten Sie es kaufen?[-]",
		  "[272525FF]Nach dem Kauf der goldenen Hose, \n erhalten Sie [2C93E3FF] Schatztruhen auf einmal.[-] \n Möchten Sie es kaufent?[-]",
		  "[272525FF]Nach dem Kauf des goldenen Gürtels, \n erhalten Sie [2C93E3FF]zwei Kristalle auf einmal.[-] \n Möchten Sie es kaufen?[-]",
		  "[272525FF]Nach dem Kauf der goldenen Handschuhe, \n [2C93E3FF]wird die Arbeitsgeschwindigkeit \n permanent um eine Sekunde schneller.[-] \n Möchten Sie es kaufen?[-]",
		  "[272525FF]Nach dem Kauf der goldenen Schuhe, \n erhöht sich die Menge [2C93E3FF]des erhaltenen Geldes \n um 100%[-]. \n Möchten Sie es kaufen?[-]",
		  "*Dieser Effekt bleibt auch wenn die Gegenstände nicht getragen werden." },
		{ "[272525FF]Después de comprar un Sombrero Dorado, \n la cantidad de [2C93E3FF]dinero obtenido incrementa un 50%[-]. \n ¿Quieres comprarlo?[-]",
		  "[272525FF]Después de comprar una Chaqueta Dorada, \n produce [2C93E3FF]2 unidades de dinero a la vez.[-] \n ¿Quieres comprarla?[-]",
		  "[272525FF]Después de comprar unos Pantalones Dorados, \n produce [2C93E3FF]2 cajas del tesoro a la vez.[-] \n ¿Quieres comprarlos?[-]",
		  "[272525FF]Después de comprar un Cinturón Dorado, \n te hace obtener [2C93E3FF]2 Gemas a la vez.[-] \n ¿Quieres comprarlo?[-]",
		  "[272525FF]Después de comprar un par de Guantes Dorados, \n [2C93E3FF]la velocidad de trabajo es \n 1 segundo más rápida permanentemente.[-] \n ¿Quieres comprarlo?[-]",
		  "[272525FF]Después de comprar un par de Zapatos Dorados,[2C93E3FF] \n la cantidad de \n dinero obtenido incrementa un 100%[-]. \n ¿Quieres comprarlo?[-]",
		  "* Los efectos se aplicarán incluso cuando no se estén usando." },
	};
	#endregion

	#region 보석샵
	/// <summary>
	/// Tab labels for the shop, four columns: premium, assistant, item, gem. Most rows keep the
	/// word Premium in Latin letters rather than translating it. The helper, premium-bundle and
	/// price tables that follow are grouped under these tabs, but nothing here links to them by
	/// index; the four labels are plain display text. A fifth tab would need a fifth entry in all
	/// eight rows, because a rectangular initializer will not compile with rows of different
	/// lengths.
	/// </summary>
	static public string[,] SHOP_TAP_NAME = {
		{ "프리미엄", "조력자", "아이템", "보석" },
		{ "Premium", "Assistant", "Item", "Gem" },
		{ "プレミアム", "助力者", "アイテム", "宝石" },
		{ "Premium", "助手", "道具", "寶石" },
		{ "Premium", "助手", "配件", "宝石" },
		{ "Premium", "Assistant(s)", "Objet", "Gemme(s)" },
		{ "Premium", "Assistent", "Gegenstände", "Kristall" },
		{ "Premium", "Asistente", "Artículo", "Gema" },
	};
	/// <summary>
	/// Names of the four premium bundles. Their descriptions are in the same column of
	/// SHOP_PREMIUM_EX and their prices in the same column of PREMIUM_PACKAGE_INAPP_BUY. Column 0
	/// has the same wording as column 0 of SHOP_HELPER_PACKAGE_NAME in the Korean and English rows,
	/// and both are priced identically, so they describe one bundle listed twice. Column 3 is the
	/// set of regular workers, whose price also appears on its own in WORKER_INAPP_BUY. All three
	/// of these tables must change together when a bundle changes.
	/// </summary>
	static public string[,] SHOP_PREMIUM_NAME = {
		{ "여비서 미스L + 550보석", "공부 포인트 500p + 2,000보석", "황금 장비 패키지", "정규직 #종 세트"},
		{ "Woman Secretary Ms. L + 550 Gems", "500 Study Points +2,000 Gems", "Gold Equipment Package", "Set Of 6 Kinds Of Regulars" },
		{ "女性秘書ミスL＋550宝石", "勉強ポイント500p＋2,000宝石", "黄金装備セット", "正社員 6種セット" },
		{ "女秘書Ms.L+550寶石", "學習Point 500p+2,000寶石", "黃金裝備組合包", "正職員工6種Set" },
		{ "女秘书L小姐 + 550宝石", "学习点数 500p + 2,000宝石", "黄金配件泡组", "正职6件套" },
		{ "Secrétaire particulière Mlle.L + 550 gemmes", "500 points d'études +2 000 gemmes", "Ensemble d'équipment d'or", "Ensemble de 6 sortes d'employés en CDI" },
		{ "Sekretärin Frau L. + 550 Kristalle", "500 Lern-Punkte + 2000 Kristalle", "Goldenes Ausrüstungspaket", "Packet mit 6 Arten von Festangestellen" },
		{ "Secretaria Srita. L + 550 Gemas", "500 Puntos de Estudio + 2,000 Gemas", "Paquete de Equipo de Oro", "Conjunto de 6 Tipos de Regulares" },
	};

	/// <summary>
	/// Descriptions for the four premium bundles, aligned by column with SHOP_PREMIUM_NAME. Columns
	/// 0 and 2 add a second line after \n saying the assistant or equipment survives advancement,
	/// which is close to the sentence in SHOP_HELPER_TIP. Because the wording is copied rather than
	/// shared, editing one does not update the other. Column 3 carries # for the number of regular
	/// workers, placed inside nested colour tags, so the inserted count takes the highlight colour
	/// of the inner tag.
	/// </summary>
	static public string[,] SHOP_PREMIUM_EX = {
		{ "조력자 쎄미와 550보석을 한번에!\n조력자는 승급해도 사라지지 않습니다.", "공부 포인트 500p와 2,000 보석을 한번에!", 
		  "황금 모자, 자켓, 바지, 벨트, 장갑, 신발 한번에!\n황금 장비는 승급해도 사라지지 않습니다.", "[FFFFFFFF][FFFF86FF]#명의 정규직 사원[-]을 영입[-][-]"},
		{ "550 Gems At Once With Assistant Sammy!\n Assistant Won'T Disappear Even If You Make Advancement.", "500 Study Points And 2,000 Gems At Once!", 
		  "Golden Hat, Jacket, Pants, Belt, Gloves, Shoes At Once!\n Golden Equipment Won'T Disappear Even If You Make Advancement.", "[FFFFFFFF][FFFF86FF][-]Recruit # regular workers[-][-]"},
		{ "助力者セミと550宝石をいっきに！\n助力者は昇給しても消えません", "勉強ポイント500pと2,000宝石をいっきに！", 
		  "黄金帽子、ジャケット、ズボン、ベルト、手袋、靴をいっきに！\n黄金装備は昇給しても消えません", "[FFFFFFFF][FFFF86FF]#人の正社員[-]をスカウト[-][-]"},
		{ "一次獲得助手莎美和寶石550個!\n就算升級，助手也不會消失唷", "一次獲得學習Point 500p和寶石2,000個!", 
		  "一次獲得黃金帽子、夾克、褲子、皮帶、手套、鞋子!\n就算升級，黃金裝備也不會消失唷", "[FFFFFFFF]聘請[FFFF86FF]#位正職員工[-][-][-]"},
		{ "一次获得助手瑟米和550宝石！\n就算升级助手也不会消失", "一次获得学习点数500p和2,000宝石！", 
		  "一次获得黄金帽、外套、裤子、腰带、皮夹、鞋子！\n就算升级黄金配件也不会消失", "[FFFFFFFF]聘用[FFFF86FF]#名正职员工[-][-][-]"},
		{ "Assistant Sammy et 550 gemmes en même temps! \n L'assistant ne disparaîtra pas après la mise à niveau.", "500 points d'études et 2 000 gemmes, en même temps!", 
		  "Chapeau d'or, Veste d'or, Pantalons d'or, Ceinture d'or et Gants d'or, tous en même temps! \n Les équipement d'or ne disparaîtront pas après la mise à niveau.", "[FFFFFFFF][FFFF86FF][-]Recruter # employé(s) en CDI [-][-]"},
		{ "Erhalte Assistent Sammy und 550 Kristalle auf einmal!\n Assistent verbleibt auch nach Beförderung.", "Erhalte 500 Lern-Punkte und 2,000 Kristalle auf einmal!", 
		  "Erhalte goldene Mütze, Jacke, Hose, Gürtel , Handschuhe und Schuhe, auf einmal! \n goldene Ausrüstung verbleiben auch nach Beförderung.", "Rekrutiere [FFFFFFFF][FFFF86FF]# Festangestellen[-][-][-]"},
		{ "¡Consigue 550 Gemas y el Asistente Sammy a la vez! \n El Asistente no desaparecerá incluso después de hacer un avance.", "¡Consigue 500 Puntos de Estudio Y 2,000 Gemas a la vez!", 
		  "¡Consigue Sombrero, Chaqueta, Pantalones, Guantes y Zapatos Dorados, todos a la vez! \n El Equipo Dorado no desaparecerá incluso después de hacer un avance.", "Recluta [FFFFFFFF][FFFF86FF]# trabajadores regulares[-][-][-]"},
	};
	#endregion

	#region 조력자

	/// <summary>
	/// One-line note that assistants stay after advancement, one entry per language. The same idea
	/// appears as the second line of SHOP_PREMIUM_EX column 0, but the text is copied, not
	/// referenced, so the two can drift if only one is edited. The Spanish entry differs in
	/// spelling from its copy in SHOP_PREMIUM_EX. There is no placeholder and no colour tag, so the
	/// string can be shown as is.
	/// </summary>
	static public string[] SHOP_HELPER_TIP = {
		"조력자는 승급해도 사라지지 않습니다.", "Assistant won't disappear even if you make advancement.", 
		"助力者は昇給しても消えません", "就算升級，助手也不會消失唷", "就算升级助手也不会消失",
		"L'assistant ne disparaîtra pas même après la mise à niveau.", "Assistent verbleibt auch nach Beförderung.", "El Asistente no desaparecerá inluso después de hacer un avance."
	};

	/// <summary>
	/// Names of the five assistants, in rising order of the work bonus that SHOP_HELPER_EX gives by
	/// column: 50, 70, 100, 130, 200 percent. The column index is shared with SHOP_HELPER_TITLE,
	/// SHOP_HELPER_EX, SHOP_HELPER_MENT, SHOP_HELPER_BUY_POPUP_MENT and the three package tables
	/// with their price table. For example column 2 is the chief secretary, the 100 percent bonus
	/// and the 3,450-gem package. Moving an assistant means moving the same column in each of those
	/// tables, for all eight rows.
	/// </summary>
	static public string[,] SHOP_HELPER_NAME = {
		{ "여비서L", "운전사K", "비서실장J", "변호사P", "해결사X"},
		{ "Woman Secretary L", "Driver K", "Chief Secretary J", "Lawyer P", "Problem Solver X" },
		{ "女性秘書L", "運転手K", "秘書室長J", "弁護士P", "万能解決X" },
		{ "女秘書L", "司機K", "秘書長J", "律師P", "終結者X" },
		{ "女秘书L", "司机K", "秘书室长J", "辩护师P", "协调师X" },
		{ "Secrétaire particulière L", "Chauffeur K", "Chef de Secrétariat J", "Avocat P", "Dénoueur de problème X" },
		{ "Sekretärin L.", "Fahrer K.", "Chefsekretär J.", "Rechtsanwalt P.", "Problemlöser X." },
		{ "Secretaria L", "Conductor K", "Secretario en Jefe J", "Abogado P", "Solucionador de Problemas X" },
	};
	/// <summary>
	/// Ability headings for the assistants, one per column as in SHOP_HELPER_NAME. Each heading has
	/// the assistant's name written in rather than an @ marker, so a name change in
	/// SHOP_HELPER_NAME does not reach these strings and must be made here too, in every language.
	/// The possessive form is built differently in each language: an apostrophe-s in English and
	/// German, a particle in Japanese and Chinese, and de or du before the name in French and
	/// Spanish.
	/// </summary>
	static public string[,] SHOP_HELPER_TITLE = {
		{ "여비서L 의 능력", "운전사K 의 능력", "비서실장J 의 능력", "변호사P 의 능력", "해결사X 의 능력" },
		{ "Woman Secretary L'S Ability", "Driver K'S Ability", "Chief Secretary J'S Ability", "Lawyer P'S Ability", "Problem Solver X'S Ability" },
		{ "女性秘書Lの能力", "運転手Kの能力", "秘書室長Jの能力", "弁護士Pの能力", "万能解決Xの能力" },
		{ "女秘書L的能力", "司機K的能力", "秘書長J的能力", "律師P的能力", "終結者X的能力" },
		{ "女秘书L的能力", "司机K的能力", "秘书室长J的能力", "辩护师P的能力", "协调师X的能力" },
		{ "Compétence de la Secrétaire particulière L", "Compétence du Chauffeur K", "Compétence du Chef de Secrétariat J", "Compétence de l'Avocat P", "Compétence du Dénoueur de problème X" },
		{ "Sekretärin Frau L.s Fähigkeiten", "Fahrer K.s Fähigkeiten", "Chef Sekretär J.s Fähigkeiten", "Rechtsanwalt P.s Fähigkeiten", "Problemlöser X.s Fähigkeiten" },
		{ "Habilidad de la Secretaria L", "Habilidad del Conductor K", "Habilidad del Secretario en Jefe J", "Habilidad del Abogado P", "Habilidad del Solucionador de Problemas X" },
	};
	/// <summary>
	/// Work-ability bonus text for each assistant: column 0 is 50 percent, column 1 is 70, column 2
	/// is 100, column 3 is 130 and column 4 is 200. The figures are literal, with no # marker, and
	/// the same figures appear in the matching column of SHOP_HELPER_BUY_POPUP_MENT. Changing a
	/// bonus means editing both tables in all eight rows. Several entries in the English and Korean
	/// rows break after the verb with \n, so each description spans two lines.
	/// </summary>
	static public string[,] SHOP_HELPER_EX= {
		{ "직원들의 업무 능력을\n50% 향상 시킨다.", "직원들의 업무 능력을\n70% 향상 시킨다.",  "직원들의 업무 능력을\n100% 향상 시킨다.",  "직원들의 업무 능력을\n130% 향상 시킨다.", "직원들의 업무 능력을\n200% 향상 시킨다." },
		{ "Increase \n50% of employees' work ability. ", "Increase \n70% of employees' work ability. ", "Increase \n100% of employees' work ability. ", "Increase \n130% of employees' work ability. ", "Increase \n200% of employees' work ability. " },
		{ "職員の業務能力を\n50%向上させる", "職員の業務能力を\n70%向上させる", "職員の業務能力を\n100%向上させる", "職員の業務能力を\n130%向上させる", "職員の業務能力を\n200%向上させる" },
		{ "員工們的工作能力\n提升50%", "員工們的工作能力\n提升70%", "員工們的工作能力\n提升100%", "員工們的工作能力\n提升130%", "員工們的工作能力\n提升200%" },
		{ "所有员工作业能力\n上调50%", "所有员工作业能力\n上调70%", "所有员工作业能力\n上调100%", "所有员工作业能力\n上调130%", "所有员工作业能力\n上调200%" },
		{ "Augmenter \n 50% de qualité de travail des employés", "Augmenter \n 70% de qualité de travail des employés", "Augmenter \n 100% de qualité de travail des employés", "Augmenter \n 130% de qualité de travail des employés", "Augmenter \n 200% de qualité de travail des employés" },
		{ "Erhöhung \n der Arbeitsfähigkeit der Angestellten um 50%.", "Erhöhung \n der Arbeitsfähigkeit der Angestellten um 70%.", "Erhöhung \n der Arbeitsfähigkeit der Angestellten um 100%.", "Erhöhung \n der Arbeitsfähigkeit der Angestellten um 130%.", "Erhöhung \n der Arbeitsfähigkeit der Angestellten um 200%." },
		{ "Incrementa \n 50% la habilidad de trabajo de los empleados.", "Incrementa \n 70% la habilidad de trabajo de los empleados.", "Incrementa \n 100% la habilidad de trabajo de los empleados.", "Incrementa \n 130% la habilidad de trabajo de los empleados.", "Incrementa \n 200% la habilidad de trabajo de los empleados." },
	};
	/// <summary>
	/// Flavour blurbs for the five assistants, same column order as SHOP_HELPER_NAME. They contain
	/// no markers or colour tags, so they can be shown as is. The number of line breaks varies
	/// widely: the Korean row uses three lines per blurb, while some German entries have no \n and
	/// rely on the label to wrap them. The text box needs to allow for both cases. The blurbs
	/// repeat some names given in the other helper tables, but only as plain text.
	/// </summary>
	static public string[,] SHOP_HELPER_MENT= {
		{ "절세 미모를 자랑하는\n여비서L과 함께라면\n직원들 조련은 문제없다!", "F1레이서 출신\n운전사K와 함께라면\n언제나 1등은 기본!", "아무리 어려운\n일도 묵묵히 맡아서\n처리하는 비서실장J", "어떤 실수를 해도 안심!\n승소율 100% 변호사P", "어두운 세계의\n일까지 무엇이든 해결한다!\n해결사X" },
		{ "With the beautiful\n woman secretary L,\n employees' training isn't a problem!", "With Driver K\n who once was a F1 racer,\n 1st place is always the basic!", "A chief secretary J \n who quietly takes care of \n anything", "Don't worry with any mistakes!\n Lawyer K with 100% of winning rate", "Solve anything \n even problems in dark world!\n Problem solver X" },
		{ "ビューティフル\n女性秘書Lと一緒なら\n職員の教育は問題なし", "F1ドライバー出身\n運転手Kと一緒なら\nいつも1位だよ！", "いくら大変な\n仕事でも頑張ってやり遂げる\n秘書室長J", "どんなミスをしても安心！\n勝訴率100%の弁護士P", "闇の仕事まで\nなんでも解決する！\n万能解決X" },
		{ "若是和以絕世美女為傲的女秘書一起的話L\n培訓員工一定沒問題的!", "若是和F1賽車手出身的\n司機K一起的話\n拿第一名絕對沒問題的!", "再怎麼困難的事情\n總是默默地\n承擔處理的秘書長J", "就算犯下錯誤也可放心!\n勝訴率達100%的律師P", "只要交給他的話\n黑白兩道任何事都能解決的終結者X" },
		{ "和拥有绝世美貌的\n女秘书L一起时\n员工的管理就没有问题！", "和F1赛车手出身的\n司机K一起时\n不管什么时候都是第一名！", "不管是什么事\n秘书室长J\n都会默默处理", "不管做错什么都别帕！\n诉讼胜率百分百辩护师P", "连肮脏的事情\n都能为您解决！\n协调师X" },
		{ "Avec ma secrétaire Mlle.L \n ,la plus belle et la plus intelligente , \n il est très facile de gérer mes employés!", "Avec mon chauffeur Mr.K \n ,un ancien pilote de Formule 1, \n Je suis toujours en premier!", "Chef de secrétariat Mr.J \n s'occupe de tout discrètement \n mais efficacement.", "Avec mon avocat P, je n'ai aucun soucis judiciaire! \n c'est un avocat qui gagne 100% de procès", "Le Dénoueur de problème X, \n que ce soit dans le monde obscur ou pas \n il trouve toujours la solution" },
		{ "Mit der unvergleichbaren Schönheit \n der Sekretärin L., \n ist das Training der Angestellten kein Problem.", "Mit dem Fahrer K., \n der früher mal Formel 1 Fahrer war, \n ist Erster werden ganz Normal!", "Ganz egal wie schwer eine Aufgabe ist, Chefsekretär P. regelt das.", "Mach dir keine Sorgen, falls was schief geht! \n Rechtsanwalt P. hat bisher Rechtsstreitgewinnrate von 100%", "Problemlöser X. löst jede Drecksarbeit auch in den dunkelsten Ecken der Stadt." },
		{ "¡Con la hermosa \n Secretaria L, \n el entrenamiento de los empleados no es un problema!", "¡Con el Conductor K \n quien alguna vez fue un corredor de F1, \n 1er lugar es siempre lo básico!", "Secretario en Jefe J \n se hace cargo de \n lo que sea", "¡No te preocupes de ningún error! \n El Abogado K tiene 100% tasa ganadora.", "Soluciona lo que sea \n ¡Incluso problemas en el mundo oscuro! \n Solucionador de Problemas X" },
	};
	/// <summary>
	/// Purchase prompts for the five assistants. The assistant's name and bonus percent are written
	/// into each string, not filled from markers, and they match SHOP_HELPER_NAME and
	/// SHOP_HELPER_EX column by column. Each prompt opens an outer colour tag, then a highlight tag
	/// around the percent, and closes them with [-] in that order. The Traditional Chinese row is
	/// split across several source lines but is still one five-column row of the array.
	/// </summary>
	static public string[,] SHOP_HELPER_BUY_POPUP_MENT= {
		{ "[272525FF]여비서L을 구매 시\n직원들의 업무 능력을[2C93E3FF]\n50% 향상[-]  시킵니다.\n구매하시겠습니까?[-]", "[272525FF]운전사K를 구매 시\n직원들의 업무 능력을[2C93E3FF]\n70% 향상[-]  시킵니다.\n구매하시겠습니까?[-]", "[272525FF]비서실장J를 구매 시\n직원들의 업무 능력을[2C93E3FF]\n100% 향상[-]  시킵니다.\n구매하시겠습니까?[-]", "[272525FF]변호사P를 구매 시\n직원들의 업무 능력을[2C93E3FF]\n130% 향상[-]  시킵니다.\n구매하시겠습니까?[-]", "[272525FF]해결사X를 구매 시\n직원들의 업무 능력을[2C93E3FF]\n200% 향상[-]  시킵니다.\n구매하시겠습니까?[-]" },
		{ "[272525FF]When purchasing woman secretary L,\n employees' work ability[2C93E3FF] will be \n50% increased[-].\n Do you want to purchase it?[-]", "[272525FF]When purchasing driver K,\n employees' work ability[2C93E3FF] will be \n70% increased[-].\n Do you want to purchase it?[-]", "[272525FF]When purchasing chief secretary J,\n employees' work ability[2C93E3FF] will be \n100% increased[-].\n Do you want to purchase it?[-]", "[272525FF]When purchasing lawyer P,\n employees' work ability[2C93E3FF] will be \n130% increased[-].\n Do you want to purchase it?[-]", "[272525FF]When purchasing problem solver X,\n employees' work ability[2C93E3FF] will be \n200% increased[-].\n Do you want to purchase it?[-]" },
		{ "[272525FF]女性秘書Lを購入すると\n職員の業務能力を[2C93E3FF]\n50%向上[-]させます。\n購入しますか？[-]", "[272525FF]運転手Kを購入すると\n職員の業務能力を[2C93E3FF]\n70%向上[-]させます。\n購入しますか？[-]", "[272525FF]秘書室長Jを購入すると\n職員の業務能力を[2C93E3FF]\n100%向上[-]させます。\n購入しますか？[-]", "[272525FF]弁護士Pを購入すると\n職員の業務能力を[2C93E3FF]\n130%向上[-]させます。\n購入しますか？[-]", "[272525FF]万能解決Xを購入すると\n職員の業務能力を[2C93E3FF]\n200%向上[-]させます。\n購入しますか？[-]" },
		{ "[272525FF]購買女秘書L的話\n可提升員工們的\n工作能力[2C93E3FF]50%[-]\n確定要購買嗎?[-]", 
		  "[272525FF]購買司機K的話\n可提升員工們的\n工作能力[2C93E3FF]\n70%[-]\n確定要購買嗎?[-]", 
		  "[272525FF]購買秘書長J的話\n可提升員工們的\n工作能力[2C93E3FF]\n100%[-]\n確定要購買嗎?[-]", 
		  "[272525FF]購買律師P的話\n可提升員工們的\n工作能力[2C93E3FF]\n130%[-]\n確定要購買嗎?[-]", 
		  "[272525FF]購買終結者X的話\n可提升員工們的\n工作能力[2C93E3FF]\n200%[-]\n確定要購買嗎?[-]" },
		{ "[272525FF]购买女秘书L时\n所有员工的作业能力[2C93E3FF]\n上调50%[-]\n要购买吗？[-]", "[272525FF]购买司机K时\n所有员工的作业能力[2C93E3FF]\n上调70%[-]\n要购买吗？[-]", "[272525FF]购买秘书室长J时\n所有员工的作业能力[2C93E3FF]\n上调100%[-]\n要购买吗？[-]", "[272525FF]购买辩护师P时\n所有员工的作业能力[2C93E3FF]\n上调130%[-]\n要购买吗？[-]", "[272525FF]购买协调师X时\n所有员工的作业能力[2C93E3FF]\n上调200%[-]\n要购买吗？[-]" },
		{ "[272525FF]Si vous embauchez la Secrétaire particulière L,\n la qualité de travail des employés [2C93E3FF] sera renforcée de \n 50% [-].\n Voulez-vous l'acheter? [-]", "[272525FF]Si vous embauchez le Chauffeur K,\n la qualité de travail des employés [2C93E3FF] sera renforcée de \n 70% [-].\n Voulez-vous l'acheter? [-]", "[272525FF]Si vous embauchez le Chef de secrétariat J, \n la qualité de travail des employés [2C93E3FF] sera renforcée de \n 100% [-].\n Voulez-vous l'acheter? [-]", "[272525FF]Si vous embauchez l'Avocat P,\n la qualité de ravail des employés [2C93E3FF] sera renforcée de \n 130% increased[-].\n Voulez-vous l'acheter? [-]", "[272525FF]Si vous embauchez le Dénoueur de problème X,\n la qualité de ravail des employés [2C93E3FF] sera renforcée de \n 200% [-].\n Voulez-vous l'acheter? [-]" },
		{ "[272525FF]Nach dem Kauf von Sekretärin L, \n erhöht sich der Arbeitsfähigkeit \n [2C93E3FF]um 50%[-]. \n Möchten Sie sie kaufen?[-]", "[272525FF]Nach dem Kauf von Fahrer K, \n erhöht sich der Arbeitsfähigkeit \n [2C93E3FF]um 70%[-]. \n Möchten Sie ihn kaufen?[-]", "[272525FF]Nach dem Kauf von Chefsekretätr J, \n erhöht sich der Arbeitsfähigkeit \n [2C93E3FF]um 100%[-]. \n Möchten Sie ihn kaufen?[-]", "[272525FF]Nach dem Kauf von Rechtsanwalt P, \n erhöht sich der Arbeitsfähigkeit \n [2C93E3FF]um 130%[-]. \n Möchten Sie ihn kaufen?[-]", "[272525FF]Nach dem Kauf von  Problemlöser X, \n erhöht sich der Arbeitsfähigkeit \n [2C93E3FF]um 200%[-]. \n Möchten Sie sie kaufen?[-]" },
		{ "[272525FF]Después de comprar a la Secretaria L, \n la habilidad de trabajo de los empleados \n [2C93E3FF]incrementará un 50%[-]. \n ¿Quieres comprarla?[-]", "[272525FF]Después de comprar al Conductor K, \n la habilidad de trabajo de los empleados \n [2C93E3FF]incrementará un 70%[-]. \n ¿Quieres comprarlo?[-]", "[272525FF]Después de comprar al Secretario en Jefe J, \n la habilidad de trabajo de los empleados \n [2C93E3FF]incrementará un 100%[-]. \n ¿Quieres comprarlo?[-]", "[272525FF]Después de comprar al Abogado P, \n la habilidad de trabajo de los empleados \n [2C93E3FF]incrementará un 130%[-]. \n ¿Quieres comprarlo?[-]", "[272525FF]Después de comprar al Solucionador de Problemas X, \n la habilidad de trabajo de los empleados \n [2C93E3FF]incrementará un 200%[-]. \n ¿Quieres comprarlo?[-]" },
	};

	/// <summary>
	/// Descriptions of the five assistant-plus-gem packages, with gem counts of 550, 1,100, 3,450,
	/// 5,900 and 12,500 by column. The same counts appear in SHOP_HELPER_PACKAGE_TITLE and
	/// SHOP_HELPER_PACKAGE_NAME, so a change in quantity must be made in all three tables.
	/// Thousands separators are part of the text and differ by language: a comma in most rows and a
	/// space in French, with the French 3450 written without one.
	/// </summary>
	static public string[,] SHOP_HELPER_PACKAGE_EX = {
		{ "조력자 여비서 미스L과\n550보석을 한번에!", "조력자 운전사 미스터K와\n1,100보석을 한번에!", "조력자 비서실장 미스터J와\n3,450보석을 한번에!", "조력자 변호사 미스터P와\n5,900보석을 한번에!", "조력자 해결사 미스터X와\n12,500보석을 한번에!" },
		{ "Assistant woman secretary Ms. L and\n550 gems at once!", "Assistant driver Mr.K and\n1,100 gems at once!", "Assistant chief secretary Mr.J and\n3,450 gems at once!", "Assistant lawyer Mr.P and\n5,900 gems at once!", "Assistant problem solver Mr.X and\n 12,500 gems at once!"  },
		{ "助力者である\n秘書ミスLと\n550宝石をいっきに！", "助力者である\n運転手ミスターKと\n1,100宝石をいっきに！","助力者である\n秘書室長ミスターJと\n3,450宝石をいっきに！","助力者である\n弁護士ミスターPと\n5,900宝石をいっきに！", "助力者である\n万能解決ミスターXと\n12,500宝石をいっきに！" },
		{ "一次獲得助手女秘書Ms.L\n和寶石550個!", 
		  "一次獲得助手司機\nMr.K\n和寶石1,100個!", 
		  "一次獲得助手秘書長Mr.J\n和寶石3,450個!", 
		  "一次獲得助手律師\nMr.P\n和寶石5,900個!", 
		  "一次獲得助手終結者Mr.X\n和寶石12,500個!" },
		{ "秘书L和550宝石\n一次获得！", 
		  "司机K和1,100宝石\n一次获得！", 
		  "秘书室长J和3,450宝石\n一次获得！", 
		  "辩护师P和5,900宝石\n一次获得！", 
		  "协调师X和12,500宝石\n一次获得！" },
		{ "Assistante Scrétaire particulière Mlle.L et \n 550 gemmes en même temps!", "Assistant Chauffeur Mr.J et \n 1 100 gemmes en même temps!", "Assistant Chef de secrétariat Mr.P et \n 3450 gemmes en même temps!", "Assistant Avocat Mr.P et \n 5 900 gemmes en même temps!", "Assistant Dénoueur de problème Mr.X et \n 12 500 gemmes en même temps!" },
		{ "Erhalten Sie die Assistentenin Sekretärin Frau L. \n und 550 Kristalle auf einmal!", "Erhalten Si den Assistenten Fahrer Herr K. \n und 1,100 Kristalle auf einmal!", "Erhalten Sie den Assistenten Chefsekretär Herr J \n und 3,450 Kristalle auf einmal!", "Erhalten Sie den Assistenten Rechtsanwalt Herr P \n und 5,900 Kristalle auf einmal!", "Erhalten Sie den Assistenten Problemlöser Herr X \n und 12,500 Kristalle auf einmal!" },
		{ "¡Consigue al Asistente Secretaria Srita. L \n y 550 Gemas a la vez!", "¡Consigue al Asistente Conductor Sr. J \n y 1,100 Gemas a la vez!", "¡Consigue al Asistente Secretario en Jefe Sr. J \n y 3,450 Gemas a la vez!", "¡Consigue al Asistente Abogado Sr. P \n y 5,900 Gemas a la vez!", "¡Consigue al Asistente Solucionador de Problemas Sr. X \n y 12,500 Gemas a la vez!" },
	};
	/// <summary>
	/// Titles for the five packages, with the assistant name and the gem count each wrapped in
	/// their own colour tag. These tags have six hex digits, while most other tables use eight.
	/// Both forms occur in this class, so a text system that shows them has to accept both lengths.
	/// Each tag is closed by its own [-] before the next one opens, so the tags never nest here,
	/// unlike the nested tags in the popup tables.
	/// </summary>
	static public string[,] SHOP_HELPER_PACKAGE_TITLE = {
		{ "조력자 [ff81a8]여비서 미스L[-]과 [52ffc1]550보석[-]을 한번에!", "조력자 [ff81a8]운전사 미스터K[-]와 [52ffc1]1,100보석[-]을 한번에!",  "조력자 [ff81a8]비서실장 미스터J[-]와 [52ffc1]3,450보석[-]을 한번에!",  "조력자 [ff81a8]변호사 미스터P[-]와 [52ffc1]5,900보석[-]을 한번에!", "조력자 [ff81a8]해결사 미스터X[-]와 [52ffc1]12,500보석[-]을 한번에!" },
		{ "Assistant [ff81a8]woman secretary Ms. L[-] and [52ffc1]550 gems[-] at once!", "Assistant [ff81a8]driver Mr.K[-] and [52ffc1]1,100 gems[-] at once!", "Assistant [ff81a8]chief secretary Mr.J[-] and [52ffc1]3,450 gems[-] at once!", "Assistant [ff81a8]lawyer Mr.P[-] and [52ffc1]5,900 gems[-] at once!", "Assistant [ff81a8]problem solver Mr.X[-] and [52ffc1]12,500 gems[-] at once!" },
		{ "助力者[ff81a8]秘書ミスL[-]と[52ffc1]550宝石[-]をいっきに！", "助力者[ff81a8]運転手ミスターK[-]と[52ffc1]1,100宝石[-]をいっきに！", "助力者[ff81a8]秘書室長ミスターJ[-]と[52ffc1]3,450宝石[-]をいっきに！", "助力者[ff81a8]弁護士ミスターP[-]と[52ffc1]5,900宝石[-]をいっきに！", "助力者[ff81a8]万能解決ミスターX[-]と[52ffc1]12,500宝石[-]をいっきに！" },
		{ "一次獲得助手[ff81a8]女秘書Ms.L[-]和[52ffc1]寶石550個[-]!", "一次獲得助手[ff81a8]司機Mr.K[-]和[52ffc1]寶石1,100個[-]!", "一次獲得助手[ff81a8]秘書長Mr.J[-]和[52ffc1]寶石3,450個[-]!", "一次獲得助手[ff81a8]律師Mr.P[-]和[52ffc1]寶石5,900個[-]!", "一次獲得助手[ff81a8]終結者Mr.X[-]和[52ffc1]寶石12,500個[-]!" },
		{ "一次获得助手[ff81a8]秘书L小姐[-]和[52ffc1]550宝石[-]！", "一次获得助手[ff81a8]司机K先生[-]和[52ffc1]1,100宝石[-]！", "一次获得助手[ff81a8]秘书室长J先生[-]和[52ffc1]3,450宝石[-]！", "一次获得助手[ff81a8]辩护师P先生[-]和[52ffc1]5,900宝石[-]！", "一次获得助手[ff81a8]协调师X先生[-]和[52ffc1]12,500宝石[-]！" },
		{ "Assistant [ff81a8]Scrétaire particulière Mlle.L[-] et [52ffc1]550 gemmes[-] en même temps!", "Assistant [ff81a8]driver Mr.K[-] et [52ffc1]1 100 gemmes[-] en même temps!", "Assistant [ff81a8]Chef de secrétariat Mr.J[-] et [52ffc1]3 450 gemmes[-] en même temps!", "Assistant [ff81a8]Avocat Mr.P[-] et [52ffc1]5 900 gemmes[-] en même temps!", "Assistant [ff81a8]Dénoueur de problème Mr.X[-] et [52ffc1]12 500 gemmes[-] en même temps!" },
		{ "Erhalten Sie den Assistentenin [ff81a8]Sekretärin Frau L[-] und [52ffc1]550 Kristalle[-] auf einmal!", "Erhalten Sie den Assistenten [ff81a8]Fahrer Herr. K[-] und [52ffc1]1,100 Kristalle[-] auf einmal!", "Erhalten Sieden  Assistenten [ff81a8]Chefsekretär Herr. J[-] und [52ffc1]3,450 Kristalle[-] auf einmal!", "Erhalten Sie den Assistenten [ff81a8]Rechtsanwalt Herr. P[-] and [52ffc1]5,900 Kristalle[-] auf einmal!", "Erhalten Sie den Assistenten [ff81a8]Problemlöser Herr. X[-] and [52ffc1]12,500 Kristalle[-] auf einmal!" },
		{ "¡Consigue al Asistente [ff81a8]Secretaria Srita. L[-] y [52ffc1]550 Gemas[-] a la vez!", "¡Consigue al Asistente [ff81a8]Conductor Sr. K[-] y [52ffc1]1,100 Gemas[-] a la vez!", "¡Consigue al Asistente [ff81a8]Secretario en Jefe Sr. J[-] y [52ffc1]3,450 Gemas[-] a la vez!", "¡Consigue al Asistente [ff81a8]Abogado Sr. P[-] y [52ffc1]5,900 Gemas[-] a la vez!", "¡Consigue al Asistente [ff81a8]Solucionador de Problemas Sr. X[-] y [52ffc1]12,500 Gemas[-] a la vez!" },
	};
	/// <summary>
	/// Short names for the five assistant packages, used where only a line of text fits. Column 0
	/// is worded the same as column 0 of SHOP_PREMIUM_NAME in the Korean and English rows. The
	/// prices for columns 0 to 4 sit in the same columns of SHOP_HELPER_PACKAGE_INAPP_PRICE. The
	/// gem counts match SHOP_HELPER_PACKAGE_EX and SHOP_HELPER_PACKAGE_TITLE, so all four tables
	/// move together when a package changes.
	/// </summary>
	static public string[,] SHOP_HELPER_PACKAGE_NAME = {
		{ "여비서 미스L + 550보석", "운전사 미스터K + 1,100보석", 
		  "비서실장 미스터J + 3,450보석", "변호사 미스터P와 + 5,900보석", 
		  "해결사 미스터X + 12,500보석" },
		{ "Woman Secretary Ms. L + 550 Gems", "Driver Mr.K + 1,100 Gems", 
		  "Chief Secretary Mr.J + 3,450 Gems", "Lawyer Mr.P + 5,900 Gems", 
		  "Problem Solver Mr.X + 12,500 Gems" },
		{ "秘書ミスL＋550宝石", "運転手ミスターK＋1,100宝石", 
		  "秘書室長ミスターJ＋3,450宝石", "弁護士ミスターPと＋5,900宝石", 
		  "万能解決ミスターX＋12,500宝石" },
		{ "女秘書Ms.L+寶石550個", "司機Mr.K+寶石1,100個", 
		  "秘書長Mr.J+寶石3,450個", "律師Mr.P+寶石5,900個", 
		  "終結者Mr.X+寶石12,500個" },
		{ "秘书L小姐 + 550宝石", "司机K先生 + 1,100宝石", 
		  "秘书室长J先生 + 3,450宝石", "辩护师P先生 + 5,900宝石", 
		  "协调师X先生 + 12,500宝石" },
		{ "Assistante Scrétaire particulière Mlle.L + 550 gemmes", "Chauffeur Mr.K + 1 100 gemmes", 
		  "Chef de secrétariat Mr.J + 3 450 gemmes", "Avocat Mr.P + 5 900 gemmes", 
		  "Dénoueur de problème Mr.X + 12 500 gemmes" },
		{ "Sekretärin Frau L. + 550 Kristalle", "Fahrer Herr K. + 1,100 Kristalle", 
		  "Chefsekretär Herr J. + 3,450 Kristalle", "Rechtsanwalt Herr P. + 5,900 Kristalle", 
		  "Problemlöser Herr X. + 12,500 Kristalle" },
		{ "Secretaria Srita. L + 550 Gemas", "Conductor Sr. K + 1,100 Gemas", 
		  "Secretario en Jefe Sr. J + 3,450 Gemas", "Abogado Sr. P + 5,900 Gemas", 
		  "Solucionador de Problemas Sr. X + 12,500 Gemas" },
	};

	/// <summary>
	/// Display prices for the five assistant packages, by language row and package column. They are
	/// plain strings with the currency symbol and separators built in, so they cannot be summed or
	/// compared as numbers. The shown price follows the language row, not a store or region; the
	/// French, German and Spanish rows are identical euro rows. In every row, columns 0 and 1 match
	/// columns 0 and 1 of PREMIUM_PACKAGE_INAPP_BUY, so a price change there must be repeated here.
	/// </summary>
	static public string[,] SHOP_HELPER_PACKAGE_INAPP_PRICE = {
		{ "4,900원", "9,900원", "29,800원", "49,200원", "98,600원" },
		{ "$4.99", "$8.99", "$24.99", "$41.99", "$84.99" },
		{ "600円", "1080円", "3000円", "5100円", "10400円" },
		{ "150元", "270元", "750元", "1260元", "2490元" },
		{ "30元", "60元", "163元", "268元", "548元" },
		{ "€5.49", "€9.99", "€27.99", "€46.99", "€94.99" },
		{ "€5.49", "€9.99", "€27.99", "€46.99", "€94.99" },
		{ "€5.49", "€9.99", "€27.99", "€46.99", "€94.99" },
	};

	/// <summary>
	/// 보석 인앱 결제 가격
	/// </summary>
	static public string[,] SHOP_JEWEL_INAPP_PRICE = {
		{ "3,300원", "5,500원", "11,000원", "33,000원", "55,000원", "110,000원" },
		{ "$2.99", "$4.99", "$8.99", "$24.99", "$41.99", "$84.99" },
		{ "360円", "600円", "1080円", "3000円", "5100円", "10400円" },
		{ "90元", "150元", "270元", "750元", "1260元", "2490元" },
		{ "18元", "30元", "60元", "163元", "268元", "548元" },
		{ "€3.49", "€5.49", "€9.99", "€27.99", "€46.99", "€94.99" },
		{ "€3.49", "€5.49", "€9.99", "€27.99", "€46.99", "€94.99" },
		{ "€3.49", "€5.49", "€9.99", "€27.99", "€46.99", "€94.99" },
	};

	#endregion

	#region 버프
	/// <summary>
	/// 버프 아이템 사용 중 텍스트
	/// </summary>
	static public string[] BUFF_USE = {
		"사용 중", "Be In Use", "使用中", "使用中", "使用中", "En occupation", "In Gebrauch", "En Uso"
	};

	/// <summary>
	/// 버프 아이템 이름
	/// </summary>
	static public string[,] BUFF_ITEM_NAME = {
		{ "현란한 몸놀림", "우직한 성미", "운수 좋은 날" },
		{ "Gorgeous Movement", "Honesty Nature", "Lucky Day" },
		{ "絢爛たる身ごなし", "バカ正直な性格", "ラッキーデー" },
		{ "絢麗的身手", "憨直的性格", "運氣好的日子" },
		{ "精彩的动作", "老实的性格", "好运的一天" },
		{ "Mouvement magnifique", "Persévérance", "Jour de chance" },
		{ "Prunktvolle Bewegung", "dummer offenherziger Charakter", "Glückstag" },
		{ "Movimiento Espléndido", "Naturaleza Persistente", "Día de Suerte" },
	};
	/// <summary>
	/// 버프 설명 텍스트
	/// </summary>
	static public string[,] BUFF_ITEM_EX = {
		{ "[4985AFFF]1시간 동안 업무 속도 [34ABFFFF]50%[-] 증가[-]", 
		  "[4985AFFF]1시간 동안 업무 능력으로\n얻는 돈 [34ABFFFF]50%[-] 증가", 
		  "[4985AFFF]1시간 동안 크리티컬 확률 [34ABFFFF]10%[-] 증가" },
		{ "[4985AFFF] [34ABFFFF]50%[-] of work speed increases[-] for 1 hour",
		  "[4985AFFF] [34ABFFFF]50%[-] of \n money obtained with work ability increases[-] for 1 hour",
		  "[4985AFFF] [34ABFFFF]10%[-] of critical possibility increases[-] for 1 hour" },
		{ "[4985AFFF]60分間、業務速度[34ABFFFF]50%[-]増加[-]",
		"[4985AFFF]60分間、業務能力で\n得られるお金[34ABFFFF]50%[-]増加",
		"[4985AFFF]60分間、クリティカル確率\n[34ABFFFF]10%[-]増加" },
		{ "[4985AFFF]1小時內工作速度[34ABFFFF]增加50%[-][-]", 
		"[4985AFFF]1小時內用工作能力\n賺得的錢[34ABFFFF]增加50%[-]", 
		"[4985AFFF]1小時內Critical機率[34ABFFFF]增加10%[-]" },
		{ "[4985AFFF]1小时内作业速度增加[34ABFFFF]50%[-][-]", 
		"[4985AFFF]1小时内用作业能力获得的\n金币增加[34ABFFFF]50%[-]", 
		"[4985AFFF]1小时内Cri率增加[34ABFFFF]10%[-]" },
		{ "[4985AFFF] Pendant 1 heure [34ABFFFF] la rapidité de travail sera accélérée de 50%[-][-]",
		"[4985AFFF] Pendant 1 heure [34ABFFFF] l'argent gagné \n sera augmenté de 50%[-]",
		"[4985AFFF] Pendant 1 heure [34ABFFFF] la possibilité de double sera augmentée de 10%[-][-]" },
		{ "[4985AFFF][34ABFFFF]50%[-] Erhöhung der Arbeitsgeschwindigkeit für 1 Stunde[-]",
		"[4985AFFF][34ABFFFF]50%[-]Erhöhung von \n dem erhaltenem Geld durch Arbeitsfähigkeit für 1 Stunde[-]",
		"[4985AFFF][34ABFFFF]10%[-] Erhöhung der kritischen Möglichkeit für 1 Stunde[-]" },
		{ "[4985AFFF][34ABFFFF]Aumenta 50%[-] la velocidad de trabajo por 1 hora[-]",
		"[4985AFFF][34ABFFFF]Aumenta 50%[-] del \n dinero obtenido con habilidad de trabajo por 1 hora[-]",
		"[4985AFFF][34ABFFFF]Aumenta 10%[-] la posibilidad crítica por 1 hora[-]" },
	};

	/// <summary>
	/// 버프 팝업창 멘트
	/// </summary>
	static public string[,,] BUFF_ITEM_EX_POPUP = { 
		{ { "[202020FF]광고를 시청 하면 15분 간\n업무 속도가 [34ABFFFF]50%[-] 증가합니다.\n시청하시겠습니까?[-]",
			"[202020FF]광고를 시청 하면 15분 간\n업무 능력으로 얻는 돈이 [34ABFFFF]50%[-] 증가합니다.\n시청하시겠습니까?[-]",
			"[202020FF]광고를 시청 하면 15분 간\n크리티컬 확률이 [34ABFFFF]10%[-] 증가합니다.\n시청하시겠습니까?[-]"  },
		  { "[202020FF]1시간 동안 업무 속도가 [34ABFFFF]50%[-] 증가합니다.\n구매하시겠습니까?[-]",
			"[202020FF]1시간 동안 업무 능력으로\n얻는 돈이 [34ABFFFF]50%[-] 증가합니다.\n구매하시겠습니까?[-]",
			"[202020FF]1시간 동안 크리티컬 확률이 [34ABFFFF]10%[-] 증가합니다.\n구매하시겠습니까?[-]"  }},
		{ { "[202020FF]Watching advertisement will increase \n work speed in [34ABFFFF]50%[-] for 15 minutes.\n Do you want to watch it?[-]", 
			"[202020FF]Watching advertisement will increase \n amount of money obtained in [34ABFFFF]50%[-] for 15 minutes.\n Do you want to watch it?[-]", 
			"[202020FF]Watching advertisement will increase \n critical possibility in [34ABFFFF]10%[-] for 15 minutes.\n Do you want to watch it?[-]" 
		  }, { "[202020FF] [34ABFFFF]50%[-] of work speed increases[-] for 1 hour.\n Do you want to buy it?[-]", 
			"[202020FF] [34ABFFFF]50%[-] of money obtained increases[-] for 1 hour.\n Do you want to buy it?[-]",  
			"[202020FF] [34ABFFFF]10%[-] of critical possibility increases[-] for 1 hour.\n Do you want to buy it?[-]"  } },

		{ { "[202020FF]広告視聴をすると、15分間\n業務速度が[34ABFFFF]50%[-]増加します。\n視聴しますか？[-]",
			"[202020FF]広告視聴をすると、15分間\n業務能力で得るお金が[34ABFFFF]50%[-]増加します。\n視聴しますか？[-]",
			"[202020FF]広告視聴をすると、15分間\nクリティカル確率が[34ABFFFF]10%[-]増加します。\n視聴しますか？[-]"   } ,
		  { "[202020FF]60分間、業務速度が[34ABFFFF]50%[-]増加します。\n購入しますか？[-]",
			"[202020FF]60分間、業務能力で\n得られるお金が[34ABFFFF]50%[-]増加します。\n購入しますか？[-]",
			"[202020FF]60分間、クリティカル確率が\n[34ABFFFF]10%[-]増加します。\n購入しますか？[-]"   }   },

		{ { "[202020FF]觀看廣告後15分鐘內\n工作速度[34ABFFFF]增加50%[-]\n要觀看嗎?[-]" , 
			"[202020FF]觀看廣告後15分鐘內\n用工作能力賺得的錢[34ABFFFF]增加50%[-]\n要觀看嗎?[-]" , 
			"[202020FF]觀看廣告後15分鐘內\nCritical機率[34ABFFFF]增加10%[-]\n要觀看嗎?[-]"} ,
		  { "[202020FF]1小時內工作速度[34ABFFFF]增加50%[-]\n確定要購買嗎?[-]" , 
			"[202020FF]1小時內用工作能力\n賺得的錢[34ABFFFF]增加50%[-]\n確定要購買嗎?[-]" , 
			"[202020FF]1小時內Critical機率[34ABFFFF]增加10%[-]\n確定要購買嗎?[-]"},  
		  },

	    { { "[202020FF]观看广告后15分钟内\n增加作业速度[34ABFFFF]50%[-]\n要观看吗？[-]" , 
			"[202020FF]观看广告后15分钟内\n作业获得的金币增加[34ABFFFF]50%[-]\n要观看吗？[-]" , 
			"[202020FF]观看广告后15分钟内\nCri率提升[34ABFFFF]10%[-]\n要观看吗？[-]"} ,
		  { "[202020FF]1小时内作业速度增加[34ABFFFF]50%[-]\n要购买吗？[-]" , 
			"[202020FF]1小时内作业获得的\n金币增加[34ABFFFF]50%[-]\n要购买吗？[-]" , 
			"[202020FF]1小时内Cri率提升[34ABFFFF]10%[-]\n要购买吗？[-]"},  
		  },

		{ { "[202020FF]Si vous consultez la publicité \n pendant 15 minutes la rapidité de travail [34ABFFFF]sera augmentée de 50%[-].\n Voulez-vous la consulter?[-]", 
			"[202020FF]Si vous consultez la publicité \n pendant 15 minutes le montant d'argent gagné [34ABFFFF]sera augmenté de 50%[-]. Voulez-vous la consulter?[-]", 
			"[202020FF]Si vous consultez la publicité \n pendant 15 minutes la possibilité de double [34ABFFFF]sera augmentée de 10%[-]. Voulez-vous la consulter?[-]" 
		  }, { "[202020FF] Pendant 1 heure la rapidité de travail [34ABFFFF]sera accélérée de 50%[-].\n Voulez-vous l'acheter?[-]",  
			"[202020FF] Pendant 1 heure, l'argent gagné [34ABFFFF] sera augmenté de 50%[-].\n Voulez-vous l'acheter?[-]",  
			"[202020FF] Pendant 1 heure, la possibilité de double [34ABFFFF]sera augmentée de10%[-].\n Voulez-vous l'acheter?[-]"  } },

		{ { "[202020FF]Das Anschauen der Werbung wird \n die Arbeitsgeschwindigkeit  um [34ABFFFF]50%[-] erhöhen für 15 Minuten. \n Möchten Sie die Werbung anschauen?[-]", 
			"[202020FF]Das Anschauen  der Werbung wird \n die Menge des erhaltenen Geldes um [34ABFFFF]50%[-] erhöhen für 15 Minuten. \n Möchten Sie die Werbung anschauen?[-]", 
			"[202020FF]Das Anschauen der Werbung wird \n die kritische Möglichkeit um [34ABFFFF]10%[-] erhöhen für 15 Minuten. \n Möchten Sie die Werbung anschauen?[-]" 
		  }, { "[202020FF][34ABFFFF]50%[-] der Arbeitsgeschwindigkeit für 1 Stunde erhöhen. \n Möchten Sie es kaufen?[-]",  
			"[202020FF][34ABFFFF]50%[-] des erhaltenen Geldes für 1 Stunde \nMöchten Sie es kaufen?[-]",  
			"[202020FF][34ABFFFF]10%[-] der kritischen Möglichkeit für 1 Stunde. \n Möchten Sie es kaufen?[-]"  } },

		{ { "[202020FF]Ver un anuncio incrementará la \n velocidad de trabajo un [34ABFFFF]50%[-] por 15 minutos. \n ¿Quieres verlo?[-]", 
			"[202020FF]Ver un anuncio incrementará la \n cantidad de dinero obtenido un [34ABFFFF]50%[-] por 15 minutos. \n ¿Quieres verlo?[-]", 
			"[202020FF]Ver un anuncio incrementará la \n posibilidad crítica un [34ABFFFF]10%[-] por 15 minutos. \n ¿Quieres verlo?[-]" 
		  }, { "[202020FF][34ABFFFF]Aumenta 50%[-] la velocidad de trabajo por 1 hora. \n ¿Quieres comprarlo?[-]",  
			"[202020FF][34ABFFFF]Aumenta 50%[-] el dinero obtenido por 1 hora. \n ¿Quieres comprarlo?[-]",  
			"[202020FF][34ABFFFF]Aumenta 10%[-] la posibilidad critica. \n ¿Quieres comprarlo?[-]"  } }
	};

	/// <summary>
	/// 버프 버튼 텍스트들
	/// </summary>
	static public string[,] BUFF_ITEM_BTN = {
		{ "광고 시청 후 무료 버프", "버프 구매" },
		{ "Free Buff After Watching Advertisement", "Purchasing Buff" },
		{ "広告視聴後\n無料バフ", "バフ購入" },
		{ "觀看廣告後\n享有免費Buff", "購買Buff" },
		{ "观看广告后\n免费效果", "购买效果" },
		{ "Buff gratuit après la pub", "Acheter un buff" },
		{ "Kostenfreien Booster nach Anschauen der Werbung", "Booster Kaufen" },
		{ "Compañero Gratis después de ver un Anuncio", "Comprar Compañero" },
	};
	#endregion

	#region 팝업 관련
	/// <summary>
	/// Popup button labels, six columns: 0 cancel, 1 confirm, 2 purchase, 3 hire, 4 wear, 5 take
	/// off. Column 5 contains a \n in the Japanese and Simplified Chinese rows, so those buttons
	/// show two lines and need the height for it. The other rows fit on one line. A button that
	/// shows one of these picks the column by meaning, so the order here is fixed and a new label
	/// belongs in column 6 of every row.
	/// </summary>
	static public string[,] POPUP_BTN = {
		{ "취소", "확인", "구매", "채용", "착용", "착용해제" },
		{ "Cancel", "Okay", "Purchase", "Hire", "Take On", "Take Off" },
		{ "キャンセル", "確認", "購入", "採用", "着用", "着用\n解除" },
		{ "取消", "確認", "購買", "錄用", "套用", "解除" },
		{ "取消", "确认", "购买", "采用", "套用", "解除\n套用" },
		{ "Annulation", "Confirmer", "Achat", "Recrutement", "Mettre", "Enlever" },
		{ "Abbrechen", "Einverstanden", "Kaufen", "Einstellen", "Anziehen", "Ausziehen" },
		{ "Cancelar", "Okay", "Comprar", "Contratar", "Poner", "Quitar" },
	};
	#endregion

	#region 리뷰 관련
	/// <summary>
	/// Review request popup with three columns: 0 is the message, 1 the decline button and 2 the
	/// accept button. The messages differ a lot in length between languages; the German and French
	/// rows are the longest and break into three lines with \n. The layout has to fit the longest
	/// one. No entry has colour tags or markers. The button labels in columns 1 and 2 are short in
	/// most rows, but the German and Spanish accept labels run to several words.
	/// </summary>
	static public string[,] REVIEW_POPUP_MENT = {
		{ "승급을 위한 당신의 노력이 아름답다!\n열심히 하는 당신을 위한 선물이 있는데..\n멋진 리뷰를 작성해주세요!" ,"싫어요", "리뷰달기"  },
		{ "Your efforts for advancement is beautiful!\n There's a gift for you since you try so hard..\n Please make a fancy comments on our review!" , "No", "Make comments on review"  },
		{ "昇給のためのあなたの努力が素晴らしい！\n素敵なレビューを作成してください！" ,"いやだ", "レビュー"  },
		{ "您為了升級而所作的努力真是太帥氣了!\n快來幫我們留言，\n成為真正的上流社會吧!" ,"不要", "前往留言"  },
		{ "努力升级的模样实在是太帅气了！\n要是觉得游戏有趣的话..\n请去填写下心得吧！" ,"不要", "前往留言"  },
		{ "C'est impressionant vos efforts pour atteindre à une classe supérieure!\n Il y a un cadeau pour vous...\n Mais d'abord laissez un commentaire s'il vous plaît!", "Je n'aime pas", "Ecrire des commentaires" },
		{ "Deine Anstrengungen für eine Beförderung ist großartig! \n Ich möchte dir ein Geschenk für deine Anstrengungen geben, aber erst... \n Bitte ich dich ein Kommentar in unserer Bewertung zu hinterlassen!", "Nein", "Berwertung hinterlassen" },
		{ "¡Tus esfuerzos por avanzar son impresionantes! \n Quiero darte un regalo, pero primero... \n ¡Por favor deja un comentario en nuestra reseña!", "No", "Deja comentarios en reseña" },
	};
	#endregion

	/// <summary>
	/// Strengthen and hire prompts, eight columns in the order of INGAME_BOTTOM_LIST_NAME: safe,
	/// work ability, work speed, personality, welfare, flattery, irregular worker, regular worker.
	/// Only columns 0 and 1 hold # for an amount. Columns 2 to 5 state fixed percentages of 5, 10,
	/// 1 and 1 as literal text. For example, English column 0 with 1000 reads "Strengthening safe
	/// will save a maximum of 1000". Column 7 adds a note, in a second colour, that a regular
	/// worker earns twice as much as an irregular one.
	/// </summary>
	static public string[,] LEVLE_UP_POPUP_MENT = {
		{ "[272525FF]금고를 강화하면\n최대 [2C93E3FF]#[-]원을\n저장합니다. 강화하시겠습니까?[-]", 
		  "[272525FF]업무능력을 강화하면\n한번에 [2C93E3FF]#[-]원을 획득합니다.\n강화하시겠습니까?[-]",
		  "[272525FF]업무 속도를 강화하면\n돈 생성 속도가 [2C93E3FF]5%[-] 증가합니다.\n강화하시겠습니까?[-]",
		  "[272525FF]인성을 강화하면\n보물상자 획득 확률이 [2C93E3FF]10%[-] 증가합니다.\n강화하시겠습니까?[-]",
		  "[272525FF]복지를 강화하면\n크리티컬 확률이 [2C93E3FF]1%[-]로 증가합니다.\n강화하시겠습니까?[-]",
		  "[272525FF]아부를 강화하면\n피버타임 확률이 [2C93E3FF]1%[-]로 증가합니다.\n강화하시겠습니까?[-]",
		  "[272525FF]비정규직을 [2C93E3FF]1명을[-]\n채용하시겠습니까?[-]",
		  "[272525FF]정규직을 [2C93E3FF]1명을[-] 채용하시겠습니까?\n[BF1D1DFF](비정규직 보다 돈을 2배 더 획득합니다.)[-][-]"},
		{ "[272525FF]Strengthening safe\n will save a maximum of [2C93E3FF]#[-]\n Do you want to process the strengthening?[-]", 
		  "[272525FF]Strengthening the work ability\n will earn [2C93E3FF]#[-] at once.\n Do you want to process the strengthening?[-]",
		  "[272525FF]Strengthening the work speed\n will increase money producing speed in [2C93E3FF]5%[-].\n Do you want to process the strengthening?[-]", 
		  "[272525FF]Strengthening the personality\n will increase treasure box obtain possibility in [2C93E3FF]10%[-].\n Do you want to process the strengthening?[-]",
		  "[272525FF]Strengthening the welfare\n will increase critical possibility in [2C93E3FF]1%[-].\n Do you want to process the strengthening?[-]",
		  "[272525FF]Strengthening flattering\n will fever time possibility in [2C93E3FF]1%[-].\n Do you want to process the strengthening?[-]",
		  "[272525FF]Do you want to \n hire [2C93E3FF]one[-] irregular worker?[-]", 
		  "[272525FF]Do you want to \n hire [2C93E3FF]one[-] regular worker?[-][BF1D1DFF](He obtains twice more money than an irregular worker.)[-][-]" },
		{ "[272525FF]金庫を強化すると\n最大[2C93E3FF]#[-]円を\nセーブします。強化しますか？[-]", 
		  "[272525FF]業務能力を強化すると\n1回に[2C93E3FF]#[-]円を獲得します。\n強化しますか？[-]", 
		  "[272525FF]業務速度を強化すると\nお金の生産速度が[2C93E3FF]5%[-]増加します。\n強化しますか？[-]",
		  "[272525FF]人性を強化すると\nお宝箱獲得確率が[2C93E3FF]10%[-]増加します。\n強化しますか？[-]",
		  "[272525FF]福祉を強化すると\nクリティカル確率が\n[2C93E3FF]1%[-]に増加します。\n強化しますか？[-]",
		  "[272525FF]お世辞を強化すると\nフィーバータイム確率が\n[2C93E3FF]1%[-]に増加します。\n強化しますか？[-]",
		  "[272525FF]派遣社員を[2C93E3FF]1人[-]\n採用しますか？[-]",
		  "[272525FF]正社員を[2C93E3FF]1人[-]採用しますか？\n[BF1D1DFF]（派遣社員よりお金を\n2倍獲得します）[-][-]" },
		{ "[272525FF]強化金庫的話\n最多可儲存[2C93E3FF]#[-]元\n確定要強化嗎?[-]", "[272525FF]強化工作能力的話\n可一次獲得[2C93E3FF]#[-]元\n確定要強化嗎?[-]", "[272525FF]強化工作速度的話\n錢生成的速度增加[2C93E3FF]5%[-]\n確定要強化嗎?[-]",
		  "[272525FF]強化品德的話\n寶物箱獲得機率增加[2C93E3FF]10%[-]\n確定要強化嗎?[-]", "[272525FF]強化福利的話\nCritical機率增加[2C93E3FF]1%[-]\n確定要強化嗎?[-]",
		  "[272525FF]強化拍馬屁的話\nFever Time機率增加[2C93E3FF]1%[-]\n確定要強化嗎?[-]", "[272525FF]要錄用[2C93E3FF]1位[-]\n約聘員工嗎?[-]", "[272525FF]要錄用[2C93E3FF]1位[-]正職員工嗎?\n[BF1D1DFF](賺得錢比約聘員工多2倍)[-][-]" },
		{ "[272525FF]强化金库后\n最多可以储存[2C93E3FF]#[-]元\n要强化吗？[-]", "[272525FF]强化作业能力后\n可一次获得[2C93E3FF]#[-]元\n要强化吗？[-]", "[272525FF]强化作业速度后\n金币出现速度增加[2C93E3FF]5%[-]\n要强化吗？[-]",
		  "[272525FF]强化人性后\n宝物箱获得率增加[2C93E3FF]10%[-]\n要强化吗？[-]", "[272525FF]强化福利后\nCri率提升至[2C93E3FF]1%[-]\n要强化吗？[-]",
		  "[272525FF]强化阿谀后\n狂热时段概率提升至[2C93E3FF]1%[-]\n要强化吗？[-]", "[272525FF]要聘用[2C93E3FF]1名[-]\n约聘工吗？[-]", "[272525FF]要聘用[2C93E3FF]1名[-]正职员工吗？\n[BF1D1DFF](可获得约聘工2倍的金币)[-][-]" },
		{ "[272525FF]Si vous renforcez votre coffre\n Vous pouvez stocker maximum de [2C93E3FF]#[-]Euro.\n Voulez-vous un renforcement?[-]",
		  "[272525FF]Si vous renforcez la qualité de travail\n Ils vont gagner [2C93E3FF]#[-]Euro en une fois.\n Voulez-vous un renforcement?[-]",
		  "[272525FF]Si vous renforcez la rapidité de travail\n Ils vont gagner l'argent [2C93E3FF] 5%[-] plus rapidement qu'avant.\n Voulez-vous un renforcement?[-]",
		  "[272525FF]Si vous renforcez la bonne personnalité\n la possibilité de découverte de coffret de gemmes sera augmentée de [2C93E3FF]10%[-].\n Voulez-vous un renforcement?[-]",
		  "[272525FF]Si vous renforcez la qualité de vie au travail\n la possibilité de double sera augmentée de [2C93E3FF]1%[-].\n Voulez-vous un renforcement?[-]",
		  "[272525FF]Si vous renforcez la sociabilité\n la possibilité de Fever Time sera augmentée de [2C93E3FF]1%[-].\n Voulez-vous un renforcement?[-]",
		  "[272525FF]Voulez-vous \n embaucher [2C93E3FF]un(e)[-] employé(e) en CDD?[-]",
		  "[272525FF]Voulez-vous \n embaucher [2C93E3FF]un(e)[-] employé(e) en CDI?[-][BF1D1DFF](Il va gagner deux fois plus d'argent qu'un employé en CDD.)[-][-]" },
		{ "[272525FF]Verstärken des Geldschranks \n wird aufbewahren [2C93E3FF]#[-]Euro ermöglichen. \n Möchtest du es Verstärken?[-]",
		  "[272525FF]Verstärken der Arbeitsfähigkeit \n du wirst [2C93E3FF]#[-]Euro auf einmal verdienen. \n Möchtest du es Verstärken?[-]",
		  "[272525FF]Verstärken der Arbeitsgeschwindigkeit \n wird die Geld Produktion um [2C93E3FF]5%[-]erhöhen. \n Möchtest du es Verstärken?[-]",
		  "[272525FF]Verstärken der Persönlichkeit \n wird die Schatztruhe Fundrate um [2C93E3FF]10%[-]erhöhen. \n Möchtest du es Verstärken?[-]",
		  "[272525FF]Verstärke dein Wohlergehen \n wird die kritische Möglichkeit um[2C93E3FF]1%[-]erhöhen. \n Möchtest du es Verstärken?[-]",
		  "[272525FF]Verstärke Schmeicheln \n wird die Fever Time wahrscheinlichkeit um [2C93E3FF]1%[-]erhöhen. \n Möchtest du es Verstärken?[-]",
		  "[272525FF]Möchtest du \n[2C93E3FF]1[-]Teilzeitangestellten einstellen?[-]",
		  "[272525FF]Möchtst du [2C93E3FF]1[-] Festangestellen einstellen?[-] \n [BF1D1DFF](Ein Festangestellter verschafft doppelt soviel Geld wie ein Teilzeitangestellten.)[-][-]" },
		{ "[272525FF]Fortalecer la seguridad \n te permitirá ahorrar el máximo de [2C93E3FF]#[-]Euros. \n ¿Quieres fortalecerla?[-]",
		  "[272525FF]Fortalecer la habilidad de trabajo \n te permitira ganar [2C93E3FF]#[-]Euros a la vez. \n ¿Quieres fortalecerla?[-]",
		  "[272525FF]Fortalecer la velocidad de trabajo \n incrementará la velocidad de producción de dinero un [2C93E3FF]5%[-]. \n ¿Quieres fortalecerla?[-]",
		  "[272525FF]Fortalecer la personalidad \n incrementará la posibilidad de obtención de cajas del tesoro un [2C93E3FF]10%[-]. \n ¿Quieres fortalecerla?[-]",
		  "[272525FF]Fortalecer el bienestar \n incrementará la posibilidad crítica un [2C93E3FF]1%[-]. \n ¿Quieres fortalecerlo?[-]",
		  "[272525FF]Fortalecer la adulación \n incrementará la posibilidad de tiempo de fiebre un [2C93E3FF]1%[-]. \n ¿Quieres fortalecerla?[-]",
		  "[272525FF]¿Quieres \n contratar [2C93E3FF]1[-] trabajador irregular?[-]",
		  "[272525FF]Quieres contratar [2C93E3FF]1[-] trabajador regular?[-] \n [BF1D1DFF](Un trabajador regular obtiene el doble de dinero que un trabajador irregular.)[-][-]" },
	};

	/// <summary>
	/// Settings and profile labels as [language, column], eleven columns. In order they are:
	/// settings title, sound, background music, sound effects, my information, a tagged prompt to
	/// log in and save data, the social login button, class, owned property, and two share buttons.
	/// Valid columns run from 0 to 10. Only column 5 has colour tags, and in several rows it breaks
	/// with \n, so its label needs room for two lines.
	/// </summary>
	static public string[,] SETTING_POPUP = {
		{ "설정", "소리", "배경음", "효과음", "내 정보", "[C3F8F2FF]로그인[-]하시고\n[EDFFB8FF]데이터를 저장[-]하세요!", "페이스북 로그인", "계급", "보유재산", "페이스북 공유", "트워터 공유" },
		{ "Settings", "Sound", "Background Music", "Sound Effects", "My Information", "[C3F8F2FF]Login[-] and save[-] your \n[EDFFB8FF]data!", "Facebook Login", "Hierarchy", "Possessing Property", "Facebook Share", "Tweeter Share" },
		{ "設定", "サウンド", "BGM", "SE", "情報", "[C3F8F2FF]ログイン[-]して\n[EDFFB8FF]データをセーブ[-]\nしましょう！", "Facebookログイン", "階級", "総財産", "Facebookシェア", "Twitterシェア" },
		{ "設定", "聲音", "背景音", "效果音", "我的資料", "請[C3F8F2FF]登入[-]\n並[EDFFB8FF]儲存資料[-]!", "臉書登入", "階級", "持有財產", "分享至臉書", "分享至推特" },
		{ "设定", "音效", "背景音", "效果音", "我的资讯", "请[C3F8F2FF]登入[-]\n并[EDFFB8FF]储存数据[-]！", "脸书登入", "阶级", "持有财产", "脸书分享", "推特分享" },
		{ "Réglage", "Son", "Musique", "Effet sonore", "Mon compte", "[C3F8F2FF]Identifiez-vous[-] \n et sauvegardez[-] vos données [EDFFB8FF]!", "Identifiez-vous sur Facebook", "Classe", "Biens possédés", "Partage sur Facebook", "Partage sur Tweeter" },
		{ "Einstellungen", "Sound", "Hintergrundmusik", "Soundeffekts", "Meine Informationen", "[C3F8F2FF]Meld dich an [-] und \n [EDFFB8FF]speichere deine Daten[-]!", "Facebook Login", "Klasse", "Aufrechterhaltung des Vermögens", "Auf Facebook teilen", "Auf Twitter teilen" },
		{ "Ajustes", "Sonido", "Música de fondo", "Efectos de Sonido", "Mi Información", "[C3F8F2FF]¡Inicia sesión[-] y \n [EDFFB8FF]guarda tus datos[-]!", "¡Inicia sesión con Cuenta de Facebook para Guardar!", "Clase", "Propiedad Adquirida", "Compartir en Facebook", "Compartir en Twitter" },
	};
	/// <summary>
	/// Warning that the network is unstable and should be checked, one entry per language. It
	/// differs from NETWORK_ERROR_MENT, which says the internet cannot be reached at all, so the
	/// two messages are not interchangeable. Every entry has one \n splitting the warning from the
	/// request to check, and none carries colour tags or markers.
	/// </summary>
	static public string[] NETWORK_MENT = {
		"네트워크 상태가 불안정합니다.\n상태를 확인해주세요.", "Your Network Is Not Stabled.\n Please Check Your Status.", 
		"通信状態が不安定です。\n状態を確認してください。", "網路連線狀態不穩定\n請確認連線狀態", 
		"网络连线不稳\n请确认连线状态",
		"Votre connexion est instable \n veuillez vérifier le statut de réseau.", "Deine Netzwerkverbindung ist instabil. \n Bitte überprüfe deine Verbindung.", "Tu red es inestable. \n Por favor revisa tu estado de conexión."
	};

	/// <summary>
	/// Total-earned line with # for the amount, exactly once in each entry. The # comes first in
	/// English and Spanish and sits in the middle in the other rows. For example, 12000 in the
	/// German entry gives "Insgesamt 12000 erhalten". No currency word is included, so any unit has
	/// to come from the inserted value or from nearby text.
	/// </summary>
	static public string[] SUM_GOLD = {
		"총 # 획득", "# Obtained In Total","総 # 獲得","總共獲得#", "总获得#",
		"Obtenu # au total", "Insgesamt # erhalten", "# Obtenido en Total", 
	};

	/// <summary>
	/// Offer to watch a short video for fever time. Each entry opens with a six-digit colour tag
	/// and uses eight-digit tags for the highlighted phrases, each closed by [-]. No placeholder is
	/// present, so the text is shown unchanged. The French entry places its last two closers after
	/// the question mark inside the highlight, while other rows close the highlight first, so the
	/// colour of the final mark differs by language.
	/// </summary>
	static public string[] FEVER_TIME_POPUP_MENT = {
		"[000000][2F95E3FF]짧은 동영상을 시청[-]하고\n[2F95E3FF]피버타임[-]을 즐길까요?[-]",
		"[000000][2F95E3FF]Why don't we watch[-] a short video and enjoy the \n[2F95E3FF]fever time[-]?[-]",
		"[000000][2F95E3FF]短い動画を視聴[-]して\n[2F95E3FF]フィーバータイム[-]を楽しみますか？[-]",
		"[000000][2F95E3FF]要觀看一段廣告[-]後\n享受[2F95E3FF]Fever Time[-]嗎?[-]",
		"[000000]要不要[2F95E3FF]观看短片[-]\n享受[2F95E3FF]狂热时段[-]吗？[-]",
		"[000000][2F95E3FF]Pourquoi pas regarder une vidéo [-] \n et profiter de [2F95E3FF]Fever time?[-][-]",
		"[000000]Wieso schauen wir uns  [2F95E3FF]nicht diese kurze Video an[-] \n und genießen  [2F95E3FF]Fever time[-]?[-]",
		"[000000]¿Porqué no [2F95E3FF]vemos un video corto[-] \n y disfrutamos un [2F95E3FF]tiempo de fiebre[-]?[-]"
	};

	/// <summary>
	/// Message reporting gold gained while the player was away, with # for the amount once per
	/// entry and highlighted by its own colour tag. The currency word after # is part of each
	/// translation: won in Korean, yen in Japanese, yuan in the Chinese rows, Euro in the European
	/// rows, and none in English. For example, 3000 in the Spanish entry reads "los trabajadores
	/// obtuvieron 3000 Euros."
	/// </summary>
	static public string[] REST_GOLD_POPUP_MENT = {
		 "[272525FF]당신이 잠시 쉬고 있는 동안\n일꾼들이 [F9D645FF]#[-]원을 획득했습니다.[-]",
		 "[272525FF]While you were resting,\n workers obtained [F9D645FF]#[-][-]" ,
		  "[272525FF]あなたが休んでる間\nみんなが[F9D645FF]#[-]円を獲得しました[-]" ,
		  "[272525FF]在您休息的這段時間\n員工們獲得了[F9D645FF]#[-]元[-]" ,
		  "[272525FF]您不在的时候\n工人们获得了[F9D645FF]#[-]元[-]" ,
		"[272525FF]Pendant votre absence,\n les employés ont gagné [F9D645FF]#[-]Euro.[-]",
		"[272525FF]In der Zeit wo du dich ausgeruht hast, \n haben deine Arbeiter [F9D645FF]#[-] Euro verdient.[-]",
		"[272525FF]Mientras descansabas, \n los trabajadores obtuvieron [F9D645FF]#[-] Euros.[-]"
	};

	/// <summary>
	/// Property share reward popup, five columns: 0 is the message with # for the property name (a
	/// name, not a number), 1 the instant reward button, 2 the share button, and 3 and 4 the two
	/// halves of a "share gives you ... rewards" caption. Column 0 in English with "Yacht" reads
	/// "You Purchased The Yacht." and then asks the player to get rewards. The Japanese row breaks
	/// columns 2 and 3 with \n, so those labels take two lines.
	/// </summary>
	static public string[,] PROPERTY_SHARE_POPUP_MENT = {
		{ "#을(를) 구매하였습니다.\n보상을 받으세요!", "즉시 보상", "트위터 공유", "공유하면", "보상!" },
		{ "You Purchased The #. \n Get Rewards!", "Immediate Reward", "Tweeter Share", "Share Gives You", "Rewards!" },
		{ "#を購入しました。\n報酬を受け取ってください！", "報酬", "Twitter\nシェア", "シェア\nすると", "報酬！" },
		{ "購買了#\n快去領取獎勵吧!", "即時獎勵", "分享至推特", "分享的話", "獎勵!" },
		{ "购买了#\n领取奖励吧！", "立即奖励", "推特分享", "分享的话", "奖励！" },
		{ "Vous avez acheté #. \n Récupérez votre récompense!", "Récompense immédiate", "Partage sur Tweeter", "Si vous partagez", "Récompense!" },
		{ "Sie haben sich # gekauft \n Erhalten Sie Ihr e Belohnungen!", "Sofortige Belohnung", "Auf Twitter teilen", "Wenn Sie teilen erhalten Sie", "Belohnungen!" },
		{ "Has comprado #. \n Obtén tus recompensas!", "Recompensa Inmediata", "Compartir en Twitter", "Compartir y obtener", "¡Recompensas!" },
	};

	#region 계급 이름
	/// <summary>
	/// Class names in rank order: index 0 is the lowest class, red, and index 9 is diamond. Index
	/// 10 repeats index 9 in every row, so both give the same name. Eleven entries per row, the
	/// same count as JAB_NAME. For example, index 4 in the English row is "Blue CLASS".
	/// ACHIEVEMENT_CLASS_TITLE entry k names the promotion into the class at entry k plus 1 here;
	/// its entry 0 targets Orange, index 1 of this table.
	/// </summary>
	static public string[,] CLASS_NAME = {
		{ "레드 CLASS", "오렌지 CLASS", "옐로우 CLASS", "그린 CLASS", "블루 CLASS", "브론즈 CLASS", "실버 CLASS", "골드 CLASS", "플레티넘 CLASS", "다이아 CLASS", "다이아 CLASS" },
		{ "Red CLASS", "Orange CLASS", "Yellow CLASS", "Green CLASS", "Blue CLASS", "Bronze CLASS", "Silver CLASS", "Gold CLASS", "Platinum CLASS", "Dia CLASS",  "Dia CLASS" },
		{ "RED CLASS", "ORANGE CLASS", "YELLOW CLASS", "GREEN CLASS", "BLUE CLASS", "BRONZE CLASS", "SILVER CLASS", "GOLD CLASS", "PLATINUM CLASS", "DIA CLASS", "DIA CLASS" },
		{ "RED階級", "ORANGE階級", "YELLOW階級", "GREEN階級", "BLUE階級", "BRONZE階級", "SILVER階級", "GOLD階級", "PLATINUM階級", "DIA階級", "DIA階級" },
		{ "红色CLASSE", "橘色CLASSE", "黄色CLASSE", "绿色CLASSE", "蓝色CLASSE", "青铜CLASSE", "白银CLASSE", "黄金CLASSE", "优质CLASSE", "钻石CLASSE", "钻石CLASSE" },
		{ "Classe Rouge", "Classe Orange", "Classe Jaune", "Classe Vert", "Classe Bleu", "Classe Bronze", "Classe Argent", "Classe Or", "Classe Platinum", "Classe Diamant", "Classe Diamant" },
		{ "Rote Klasse", "Orangene Klasse", "Gelbe Klasse", "Grüne Klasse", "Blaue Klasse", "Bronze Klasse", "Silber Klasse", "Gold Klasse", "Platin Klasse", "Diamant Klasse", "Diamant Klasse" },
		{ "CLASE Roja", "CLASE Naranja", "CLASE Amarilla", "CLASE Verde", "CLASE Azul", "CASE Bronce", "CLASE Plateada", "CLASE Dorada", "CLASE Platino", "CLASE Diamante", "CLASE Diamante" },
	};
	#endregion

	#region 승급
	/// <summary>
	/// 승급 조건 
	/// </summary>
	static public string[] CLASS_UP_TERMS_MENT = {
		 "[383434FF]승급 조건\nLv.# 재산 모두 구매 [FFA686FF](@/8)[-][-]",
		 "[383434FF]Conditions for advancement\n Lv.# all property purchased [FFA686FF](@/8)[-][-]",
		 "[383434FF]昇給条件\nLv.#財産すべて購入[FFA686FF](@/8)[-][-]",
		 "[383434FF]升級條件\nLv.#財產全部購買[FFA686FF](@/8)[-][-]",
		 "[383434FF]升级条件\nLv.# 购买所有财产[FFA686FF](@/8)[-][-]",
		 "[383434FF]Les conditions pour la montée en classe supérieure \n Achetez tous les biens de Lv.# [FFA686FF](@/8)[-][-]",
		 "[383434FF]Bedingung für eine Beförderung \n Einkauf des Vermögens Lv.#[FFA686FF](@/8)[-][-]",
		 "[383434FF]Condiciones para avanzar \n Todas las propiedades compradas para Lv.#[FFA686FF](@/8)[-][-]"
	};

	/// <summary>
	/// 승급 문구 출력
	/// </summary>
	static public string[] CLASS_UP_POPUP_MENT = {
		/// # : 승급 후 계급명
		 "[272525FF]승급 조건이 만족되었습니다.\n\n승급 시 새로운 직업을 얻어\n훨씬 많은 재산을 늘릴 수 있습니다.\n\n다만 현재 보유 중인 돈과\n강화된 능력들은 초기화 됩니다.\n\n [2C93E3FF] #로 승급하시겠습니까?[-][-]",
		 "[272525FF]Conditions for advancement have met.\n\n Advancement will open new jobs and\n expand much more wealth than now.\n\n But your current money\n and skills strengthened will be initialized.\n\n [2C93E3FF] Do you want to promote to #?[-][-]",
		 "[272525FF]昇給条件が満足されました。\n\n昇給すると新しい職業を得て\nさらに多くの財産が持てます。\n\nただし、現在持っているお金と\n強化された能力は初期化されます。\n\n[2C93E3FF]#に昇給しますか？[-][-]",
		 "[272525FF]已滿足升級條件\n\n升級時會得到新的職業\n可以擁有更多財產\n\n但所持有的金幣和\n已強化的能力會被初始化\n\n[2C93E3FF]確定要升級至#嗎?[-][-]",
		 "[272525FF]满足了升级条件\n\n升级时获得新职业\n可大幅提高资产\n\n但目前持有的金币和\n强化能力将初始化\n\n [2C93E3FF]要升级至#吗？[-][-]",
		 "[272525FF]Les conditions pour la montée en classe supérieure sont satisfaites. \n\n La classe supérieure vous donnera un nouveau travail\n vous permettra de gagner beaucoup plus d'argent. \n\n Par contre, l'argent actuel\n et les renforcements faits seront initialisés.\n\n [2C93E3FF] Voulez-vous monter en classe supérieure de #?[-][-]",
		 "[272525FF]Die Bedingungen für eine Beförderung sind erreicht. \n\n Die Beförderung ermöglicht neue Berufe und  \n erweitere dein Vermögen mehr als jetzt. \n\n Aber dein Vermögen  \n und deine verstärkten Fähigkeiten werden zurück gesezt. \n\n [2C93E3FF]Möchtest du befördert werden zu #?[-][-]",
		 "[272525FF]Las condiciones para avanzar se han cumplido. \n\n Avanzar abrirá nuevos empleos y \n expandirá mucha más riqueza que ahora. \n\n Pero tu dinero actual \n y habilidades fortalecidas serán inicializadas. \n\n [2C93E3FF]¿Quieres avanzar a #?[-][-]"
		};
	#endregion


	#region 직업 이름
	/// <summary>
	/// Job titles in the same 11-entry layout as CLASS_NAME: index 0 is physical labour, and index
	/// 9 and index 10 hold the same title in every row. Many titles are long phrases, most of all
	/// in the Spanish and German rows, so any label showing one must allow wide text. JOB_NAME
	/// gives a prefix label that can stand before these titles.
	/// </summary>
	static public string[,] JAB_NAME = {
		{ "막노동", "생산직 노동자", "중소기업 사무직 근로자", "대기업 사무직 근로자", "중소기업 CEO", "고위 공무원", "의사", "판사", "대기업 CEO", "국회의원", "국회의원" },
		{ "Physical Labor", "Laborer In Manufacturing Job", "Office Worker In Smaller Firm ", "Office Worker In Conglomerate", "Ceo Of Smaller Firm", "Senior Executive", "Doctor", "Judge", "Ceo Of Conglomerate", "Congressperson", "Congressperson" },
		{ "荒稼ぎ", "ブルーカラー", "中小企業ホワイトカラー", "大企業ホワイトカラー", "中小企業CEO", "高位公務員", "医者", "判事", "大企業CEO", "国会議員", "国会議員" },
		{ "打零工", "藍領階級勞工", "中小企業白領階級勞工", "大企業白領階級勞工", "中小企業CEO", "政務官", "醫生", "法官", "大企業CEO", "立法委員", "立法委員" },
		{ "苦工", "生产线劳工", "中小企业办公劳工", "大企业办公劳工", "中小企业CEO", "高阶公务员", "医生", "法官", "大企业CEO", "国会议员", "国会议员." },
		{ "Travailleur manœuvre", "Travailleur industriel", "Salarié d'une PME", "Salarié d'une grande entreprise", "PDG d'une PME", "Haute Fonctionnaire", "Médecin", "Juge", "PDG d'une grande entreprise", "Député", "Député" },
		{ "Körperliche Arbeit", "Arbeiter in einer Manufraktur", "Bürokraft in einer Kleinfirma", "Bürokraft in einem Konglomerat", "CEO einer Kleinfirma", "Hochrangiger Beamter", "Doktor", "Richter", "CEO eines Konglomerates", "Parlamentsabgeordneter", "Parlamentsabgeordneter" },
		{ "Trabajo Físico", "Trabajo en Manufacturación", "Trabajador de Oficina en Empresa Pequeña", "Trabajador de Oficina en Conglomerado", "CEO de Empresa Pequeña", "Alto Ejecutivo", "Doctor", "Juez", "CEO de Conglomerado", "Miembro de Asamblea Nacional", "Miembro de Asamblea Nacional" },
	};
	#endregion
	/// <summary>
	/// Display price for the regular-worker bundle, one string per language. Every entry equals the
	/// same row of column 3 of PREMIUM_PACKAGE_INAPP_BUY, for example "$16.99" in English and
	/// "€18.99" in the three euro rows. The price is kept in two places, so changing it in one
	/// table without the other shows two different prices for the same bundle. Like the other price
	/// tables, the value is formatted text and not a number.
	/// </summary>
	static public string[] WORKER_INAPP_BUY = {
		"19,800원",  "$16.99", "2000円", "520元", "113元", "€18.99", "€18.99", "€18.99"
	};
	/// <summary>
	/// Display prices for the four premium bundles, one column per bundle in the order of
	/// SHOP_PREMIUM_NAME. Columns 0 and 1 match columns 0 and 1 of SHOP_HELPER_PACKAGE_INAPP_PRICE
	/// in every row, and column 3 matches WORKER_INAPP_BUY. A price update therefore touches up to
	/// three tables. The last three rows are identical euro rows, so French, German and Spanish
	/// always show the same price.
	/// </summary>
	static public string[,] PREMIUM_PACKAGE_INAPP_BUY = {
		{ "4,900원", "9,900원", "14,900원", "19,800원"},
		{ "$4.99", "$8.99", "$12.99", "$16.99"},
		{ "600円", "1080円", "1600円", "2000円"},
		{ "150元", "270元", "390元", "520元" },
		{ "30元", "60元", "88元", "113元" },
		{ "€5.49", "€9.99", "€13.99", "€18.99" },
		{ "€5.49", "€9.99", "€13.99", "€18.99" },
		{ "€5.49", "€9.99", "€13.99", "€18.99" }
	};

	#region 튜토리얼

	/// <summary>
	/// Opening story as [language, step, field]: six steps per language, where field 0 is the
	/// speaker and field 1 the line. Step 5 has empty text in every language row and ends the five
	/// spoken lines. A C# multidimensional initializer must be rectangular, so every language needs
	/// exactly six steps of two strings, or the class will not compile. A new line of dialogue
	/// means adding a step to all eight language blocks.
	/// </summary>
	static public string[,,] TUTORIAL_STORY = {
		{ 
		  { "청년(주인공)", "계급에 따라 신분이\n정해진 더러운 사회.."},
		  { "청년(주인공)", "하지만.. 노력만하면\n상위 클라스로 "},
		  { "청년(주인공)", "갈 수 있는 곳이 바로\n이곳 계급사회지"},
		  { "청년(주인공)", "지금은 비록 최하위\n레드 계급이지만"},
		  { "청년(주인공)", "열심히 노력해서\n다이아 계급이 되겠어!"},
		  { string.Empty, string.Empty}
		},
		{
		  { "Young Man", "A Filthy Society That\n Your Status Is Decided Depending On The Hierarchy."},
		  { "Young Man", "But.. With Efforts,\n Upper CLASS"},
		  { "Young Man", "Is Available\n In This CLASS Society."},
		  { "Young Man", "Although I'M In The Lowest\n Red CLASS Now "},
		  { "Young Man", "I'Ll Be In Dia CLASS\n With My Efforts!"},
		  { string.Empty, string.Empty}
		},
		{
		  { "青年（主人公）", "階級によって身分が\n分かれた汚い社会…"},
		  { "青年（主人公）", "だが…努力さえすれば\nハイクラスに"},
		  { "青年（主人公）", "行けるのも\nここ、階級社会であろう。"},
		  { "青年（主人公）", "今は最下位である\nただのRED CLASSだが"},
		  { "青年（主人公）", "努力して\nDIA CLASSに\nなってみせる！"},
		  { string.Empty, string.Empty}
		},
		{
		  { "青年(主角)", "隨著階級決定身分地位的\n醜陋社會…"},
		  { "青年(主角)", "但…只要努力的話\n就能進入上流社會"},
		  { "青年(主角)", "這裡就是\n階級社會"},
		  { "青年(主角)", "雖然現在是最底層的\nRED階級"},
		  { "青年(主角)", "但我會努力\n成為DIA階級的!"},
		  { string.Empty, string.Empty}
		},
		{
		  { "青年(主角)", "依照阶级定义身份的\n现实世界.."},
		  { "青年(主角)", "但是..\n只要肯努力就能晋升"},
		  { "青年(主角)", "那个地方就是\n阶级社会"},
		  { "青年(主角)", "现在虽然地位低\n但是"},
		  { "青年(主角)", "只要肯努力\n就能晋升为钻石等级！"},
		  { string.Empty, string.Empty}
		},
		{
		  { "Jeune(Héro)", "La société où le statut est décidé \n en fonction de classement hiérarchique"},
		  { "Jeune(Héro)", "Mais... Avec des efforts \n on peut atteindre à la classe supérieure"},
		  { "Jeune(Héro)", "C'est la Société de Classes "},
		  { "Jeune(Héro)", "Bien que je sois né en Classe Rouge \n la plus basse"},
		  { "Jeune(Héro)", "Mais je ferai un jour partie de la Classe Diamant!"},
		  { "Jeune(Héro)", string.Empty}
		},
		{
		  { "Junger Mann", "In einener Gesellschaft, \n in der soziale Stellung durch den Dienstgrad entschieden wird..."},
		  { "Junger Mann", "Aber.. in dieser Klassengesellschaft \n kann man mit Anstrengung"},
		  { "Junger Mann", "in die \n höher Klasse aufsteigen."},
		  { "Junger Mann", "Jedoch bin ich grade in der niedrigsten Klasse \n die rote Klasse,"},
		  { "Junger Mann", "aber mit voller Anstrengung werde ich bald \n in der Diamanten Klasse sein!"},
		  { "Junger Mann", string.Empty}
		},
		{
		  { "Hombre Jóven", "Que sociedad tan sucia, \n donde nuestro estatus depende en una jerarquía…"},
		  { "Hombre Jóven", "Pero.. Con esfuerzo \n en esta Sociedad de Clases,"},
		  { "Hombre Jóven", "puedes ir \n a una Clase Alta."},
		  { "Hombre Jóven", "Aunque estoy en la más baja \n Clase Roja en estos momentos,"},
		  { "Hombre Jóven", "¡Pronto estaré en la Clase Diamante \n Con todo mi esfuerzo!"},
		  { "Hombre Jóven", string.Empty}
		}
	};

	/// <summary>
	/// 스토리 대사
	/// </summary>
	static public string[,,,] STORY_MENT = {
		{
		  { /// 1 강아지 입양
			{ "반려견", "왈왈!" }, { "청년(주인공)", "뭐야! 왠 개??" }, { "반려견", "왈!! 왈!! 멍!!" }, { "청년(주인공)", "설마.. 유기견?" }, { "반려견", "멍멍!!" }, { "청년(주인공)", "어… 어쩌라고.. 나 살기도 힘든데.." }, { "반려견", "낑낑~ 낑~" }, { "청년(주인공)", "하아… 알았어 이리와 같이 살자!" }, { "반려견", "핵핵핵핵!! 핵!! 핵!!" }, { "해설", "오늘 부터 반려견이 생겼습니다." }, {string.Empty, string.Empty}, {string.Empty, string.Empty}
		  },
		  { /// 2 고양이 입양
			{ "반려묘", "야옹~"}, { "청년(주인공)", "누.. 누구? 도둑고양이?"}, { "반려묘", "캬~~아악!!"}, { "청년(주인공)", "왜 그래? 무섭게 너도 혹시 설마?"}, { "반려묘", "야옹~ 야옹~"}, { "청년(주인공)", "아… 안돼 이미 멍멍이도 있고.."}, { "반려묘", "캬~~아악!!"}, { "청년(주인공)", "하아.. 그래 알았다.. 집도 커졌으니 괜찮겠지?\n이리 오렴"}, { "반려묘", "야옹~~ 야옹~~~!!"}, { "해설", "오늘 부터 반려묘가 생겼습니다." }, {string.Empty, string.Empty}, {string.Empty, string.Empty}
		  },
		  { /// 3 여자친구
			{ "청년(주인공)", "저기.. 저기요!"}, { "여자", "네? 왜그러세요?" }, { "청년(주인공)", "이거 떨어뜨리셨어요!"}, { "여자", "뭐요?? 전 떨어뜨린거 없는데요?"}, { "청년(주인공)", "'아니요! 여기 떨어졌어요.\n'당신의 아름다움'이 뚝뚝"}, { "여자", "네???\n(이거 뭐지 병신 같지만 설레여..)"}, { "청년(주인공)", "알죠??" }, { "여자", "네?? 뭘요??" }, { "청년(주인공)", "우리 오늘 부터 1일인 거!" }, { "해설", "오늘 부터 여자친구가 생겼습니다." }, {string.Empty, string.Empty}, {string.Empty, string.Empty}
		  },
		  { /// 4 기혼
			{ "신랑(주인공)", "신랑은 당신의 남편이 되어\n평생을 행복하게 해주겠습니다."}, { "신부", "신부는 당신의 아내가 되어 평생을 함께하겠습니다." }, { "신랑(주인공)", "자기야! 우리 지금 처럼 영원히 사랑하자!"}, { "신부", "물론이지! 우리 집은 준비됐지?" }, { "신랑(주인공)", "그럼~ 아파트로 준비해뒀지!\n이래뵈도 그린 클라스라고!" }, { "신부", "그린 클라스? 음.. 더 올라갈 수 있지?" }, { "신랑(주인공)", "당연하지! 레드에서 여기까지 올라온 몸이야!\n다이아까지 달릴게!"}, { "신부", "역시 우리 여보가 최고야!" }, { "해설", "오늘 부터 아내가 생겼습니다." }, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}
		  },
		  { /// 5 딸 탄생
			{ "남편(주인공)", "여보!! 괜찮아??" }, { "아내", "으… 여보 아이가.. 아이가 나오려고 해.." }, { "남편(주인공)", "어! 그래그래! 걱정마 여기 선생님이 잘 봐주실 거야!" }, { "아내", "아아아앙아아아!!!" }, { "남편(주인공)", "왜!! 왜그래? 괜찮아?" }, { "의사", "축하드립니다! 건강한 공주님입니다!" }, { "해설", "오늘 부터 딸 아이가 생겼습니다." }, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}
		  },
		  { /// 6 조 비서
			{ "조비서", "선생님 출근하실 시간입니다." }, { "중년(주인공)", "뭐 벌써? 기다려 곳 나가지" }, { "조비서", "최고급 벤툴리로 깨끗히 준비해 뒀습니다." }, { "중년(주인공)", "그래? 오늘은 일정이 어떻게 되나?" }, { "조비서", "지역 경제 활성화를 위한 행사 몇군대 참석하셔야 합니다." }, { "중년(주인공)", "뭐? 또? 아 그놈의 지역 경제는 언제 활성화 되는 거야?" }, { "조비서", "죄송합니다. 최대한 활성화 시키겠습니다." }, { "해설", "오늘 부터 조비서가 생겼습니다." }, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}
		  },
		  { /// 7 자녀 탄생 (초딩)
			{"초딩 딸", "아빠!! 나 용돈~"}, {"아빠(주인공)", "뭐? 또? 어제도 줬는데.."}, {"초딩 딸", "아 돈 필요하단 말이야!! 얼마 주지도 않고.."}, {"아빠(주인공)", "아니.. 뭐 하는데 그러니?"}, {"초딩 딸", "'아빠는 몰라도 돼~~ 오늘 첫 등교인데 돈 안 줄거야?"}, {"아빠(주인공)", "아니다 여깄어 돈 더 필요하면 얘기해"}, {"초딩 딸", "역시 울 아빠야! 사랑해~~!"}, { "해설", "딸아이가 사립학교에 입학하였습니다." }, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}
		  },
		  { /// 8 자녀 성장 (대딩)
			{"대딩 딸", "아빠!! 나 선물~"}, {"아빠(주인공)", "그래! 장하다 우리 딸 샤울대에 합격하다니!!"}, {"대딩 딸", "그 정도야 뭐 껌이지~ 나 페라라 사줄거지?"}, {"아빠(주인공)", "뭐 페라라? 학생이 그런게 무슨 필요야~"}, {"대딩 딸", "아~~ 난 필요하단 말이야! 샤울대가면 다 사준다며?"}, {"아빠(주인공)", "그래도.. 그건 너무 위험하고.. 아직은.."}, {"대딩 딸", "아 싫어 싫어 페라라 안 사주면 나 학교 때려친다?"}, {"아빠(주인공)", "그.. 그럼 조심히 타야한다."}, { "해설", "딸아이가 명문대에 합격하였습니다." }, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}
		  },
		  { /// 9 자녀 결혼
			{"어른 딸", "아빠! 나 결혼 할거야!"}, {"아빠(주인공)", "뭐!!?? 갑자기 누구랑?"}, {"어른 딸", "그냥 폰팔이야~"}, {"아빠(주인공)", "뭐?? 폰팔이? 네가 어디가 아쉬워서 그런 놈이랑 결혼을 해!"}, {"어른 딸", "삼송~ 삼송 그룹 후계자인데? 하지 말까?"}, {"아빠(주인공)", "아~ 삼송~? ㅎㅎ 그게 폰팔이였어?"}, {"어른 딸", "뭐 폰팔이는 폰팔잖아 ㅎㅎ"}, {"아빠(주인공)", "뭐 그정도면 창피하진 않겠구나 알겠다."}, { "해설", "딸아이가 상류층 자제와 결혼하였습니다." }, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}
		  },
		  { /// 국회의원 2화
			{ "국회의원(주인공)", "여러분 열심히 일하고 계시군요!" }, { "국회의원(주인공)", "열심히 일하는데 사는 건 힘드시죠?" }, { "국회의원(주인공)", "세금은 많이 내는데 나라에선 해주는 게 없죠?" }, { "국회의원(주인공)", "우리 아이들은 공부할 돈도 없는데..\n남들은 흥청망청 놀러다니죠?" }, { "국회의원(주인공)", "레드 계급을 벗어나는 길이 안 보이시죠?" }, { "국회의원(주인공)", "지금 사회는 분명히 잘 못 되어있습니다." }, { "국회의원(주인공)", "그 잘 못은 여러분에게 있는게 아닙니다!" }, { "국회의원(주인공)", "바로 저 같은 국회의원 결국 대통령의 문제입니다!!\n여러분!!" }, { "국회의원(주인공)", "제가 바꾸겠습니다! 이 더러운 계급사회를 깨 부숴버리겠습니다!!" }, { "해설", "대선에 출마하였습니다." }, {string.Empty, string.Empty}, {string.Empty, string.Empty}
		  },
		  { /// 국회의원 3화(해피엔딩)
			{ "대통령(주인공)", "국민 여러분 저는 오늘 여러분들께 중요한\n이야기를 하려고 합니다." }, { "대통령(주인공)", "저는 레드 계급으로 태어나\n지금의 이자리까지 오게 되었습니다." }, { "대통령(주인공)", "그중에 정말 힘든 일도 많았지만\n그래도 제가 살던 시대에는 승급이 가능했습니다." }, { "대통령(주인공)", "하지만 요즘은 어떴습니까?" }, { "대통령(주인공)", "아무리 몸이 부숴져라 일하고, 아끼고,\n노력해도 승급은 꿈에도 못 꿉니다." }, { "대통령(주인공)", "왜 이런 세상이 되었습니까? 무엇이 문제입니까?" }, { "대통령(주인공)", "문제는 바로! 기득권을 지켜려는 상위 계급들에게 있습니다." }, { "대통령(주인공)", "저는 오늘 이자리에서! 대통령으로 선포합니다!" }, { "대통령(주인공)", "앞으로 우리 나라에는 '계급'이 없어집니다." }, { "대통령(주인공)", "계급에 상관없이 능력에 따라 직업을 구하고 일하는\n건강한 사회로의 첫발을 내딛겠습니다!" }, { "해설", "당신은 모든 사회 기득권 층과의\n오랜 싸움에 승리하여 계급사회를 무너뜨린\n최초의 최고의 대통령이 되었습니다." }, {string.Empty, string.Empty}
		  }
		},
		{
		  { {"Dog", "Woof Woof!"}, {"Young Man", "What! A Dog??"}, {"Dog", "Woof!! Woof!! Bowwow!"}, {"Young Man", "Are You…A Stray Dog?"}, {"Dog", "Bowwow!!"}, {"Young Man", "No…Whatever…It'S Even Hard For Me To Live.."}, {"Dog", "(Moaning)"}, {"Young Man", "Haah…Okay Let'S Go, You'Re Coming With Me!"}, {"Dog", "(Wagging His Tail)"}, {"Commentary", "You Got A Dog Today."}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Cat", "Meow~"}, {"Young Man", "Wh…Who Is It? An Alley Cat?"}, {"Cat", "Kyaaak!!"}, {"Young Man", "What Is It? I'M Scared..Are You Also?"}, {"Cat", "Meow~Meow~"}, {"Young Man", "No…I Already Have A Dog With Me.."}, {"Cat", "Kyaaak!!"}, {"Young Man", "Haah…Okay.. I Guess It'Ll Be Fine Since My House Got Bigger\n come Here"}, {"Cat", "Meow~~ Meow~~~!!"}, {"Commentary", "You Got A Cat Today."}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Young Man", "Excuse Me!"}, {"Girl", "Yes? What Is It?"}, {"Young Man", "You Dropped This!"}, {"Girl", "What?? I Didn'T Drop Anything."}, {"Young Man", "No! Here, Look.\n 'Your Beauty' Has Fallen Off."}, {"Girl", "Pardon??\n(It'S Kinda Stupid But Why Am I Fluttered?)"}, {"Young Man", "I'M Sure You Know That."}, {"Girl", "Know What?"}, {"Young Man", "That We'Re Dating From Now On!"}, {"Commentary", "You Got A Girlfriend Today."}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Groom", "The Groom Will Be Your Husband\n And Make You Happily Ever After."}, {"Bride", "The Bride Will Be Your Wife\n And Make You Happily Ever After."}, {"Groom", "Baby! Let'S Be Together Forever Just Like Now!"}, {"Bride", "Of Course! Did You Prepare For Our House?"}, {"Groom", "Oh Yeah~ It'S An Apartment!\n I May Not Look As Much, But I'M A Green CLASS!"}, {"Bride", "Green CLASS? Hmm.. You Can Get Higher, Right?"}, {"Groom", "Of Course I Can! I'M The Man Who Came Here From The Red!\n I'M Gonna Go To The Dia!"}, {"Bride", "My Husband Is The Best!"}, {"Commentary", "You Have A Wife From Now On. "}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Husband", "Honey!! Are You Okay??"}, {"Wife", "Uh… Honey, The Baby…She'S Trying To Come Out.."}, {"Husband", "Oh! Okay Okay! Don'T Worry, This Teacher Here Will Take Care Of You!"}, {"Wife", "Ah!!!!!!!"}, {"Husband", "Why!! What Is It? Are You Okay?"}, {"Doctor", "Congratulations! It'S A Princess!"}, {"Commentary", "You Have A Daughter From Now On."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Secretary Jo", "Sir, It'S Time To Go To Work."}, {"Middle-Aged", "What, Already? I'Ll Be In A Second."}, {"Secretary Jo", "I'Ve Prepared The Best Bentuley For You, Sir. "}, {"Middle-Aged", "You Did? What'S My Schedule Today?"}, {"Secretary Jo", "There'S Few Events To Participate For Regional Economic Growth."}, {"Middle-Aged", "What? Again? When In The Hell The Economic Will Grow There?"}, {"Secretary Jo", "Sorry, Sir. We'Ll Try Our Best."}, {"Commentary", "You Got A Secretary Jo Today. "}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Daughter ", "Daddy!! Allowance Please~"}, {"Father", "What? Again? I Gave You Yesterday.."}, {"Daughter ", "Ah Please~ I Need Money!! You Didn'T Give Me That Much.."}, {"Father", "What Do You Need It For?"}, {"Daughter ", "It'S Not Your Business~~ You Won'T Give Me Money On My First Day Of School?"}, {"Father", "No, Here It Is. Tell Me If You Need More."}, {"Daughter ", "Oh You'Re The Best! I Love You~~!"}, {"Commentary", "Your Daughter Entered A Private School."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Daughter", "Daddy!! Present Please~"}, {"Father", "Okay Honey! I'M Proud Of You. My Daughter Going To The Sheoul University?"}, {"Daughter", "It'S Piece Of Cake~ Are You Going To Buy Me A Ferrara?"}, {"Father", "A Ferrara?  What Kind Of Student Needs That?"}, {"Daughter", "Ah Please~ I Need It! You Promised To Buy Me If I Go To The Sheoul University"}, {"Father", "But.. It'S Too Dangerous For You Still.."}, {"Daughter", "No, No, Please! I'M Not Going To School If You Don'T Buy Me It!"}, {"Father", "O..Okay..Then Please Be Safe With It."}, {"Commentary", "Your Daughter Entered A Prestigious University."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Daughter", "Daddy! I'M Getting Married!"}, {"Father", "What!!?? With Who Suddenly?"}, {"Daughter", "Oh, He'S Just A Phone-Seller~"}, {"Father", "What?? A Phone-Seller? He'S Not Good Enough For You!"}, {"Daughter", "Samsong~ Even If He'S The Heir Of Samsong? Do You Not Want Me To Marry Him?"}, {"Father", "Ah~Samsong~?Hh.. That'S The Phone-Seller You Meant?"}, {"Daughter", "It'S A Phone-Seller, Anyway. Hehe"}, {"Father", "Well, I Guess It Won'T Be Embarrassing, Okay."}, {"Commentary", "Your Daughter Married A Son Of High CLASS Family."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Congressperson", "Everyone, I Can See That You'Re Working Hard!"}, {"Congressperson", "However, Life Is Tough Even If You Do."}, {"Congressperson", "Also, There'S Not Much Things That This Country Gives You Comparing To Your Taxes, Right?"}, {"Congressperson", "Your Kids Don'T Have Enough Money To Study..\n But You Feel Like Everyone But You Goes Everywhere Merrily."}, {"Congressperson", "You Can'T See The Path Way Out Of The Red CLASS, Right?"}, {"Congressperson", "This Society Is Very Wrong, Truly."}, {"Congressperson", "And That Is Not Your Fault!"}, {"Congressperson", "It'S Our Problem Like The Members Of National Assembly, And Eventually The President!!\n Everyone!!"}, {"Congressperson", "I Will Change This! I Will Break This Filthy CLASS Society!!"}, {"Commentary", "You Are Running For The President."}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"President", "To All My Citizens, I'M Giving A Very Important Speech\n Today."}, {"President", "I Was Born As Red CLASS\n And Came All The Way Here."}, {"President", "There Were Lots Of Difficulties\n But The Ages I Lived In Were Able To Make Advancement."}, {"President", "But How Are These Days?"}, {"President", "There'S No Way Of Dreaming That Even If You Work Your Best, Save,\n And Try Hard."}, {"President", "How Did This Happen? What'S The Problem?"}, {"President", "The Problem Is! The High CLASS People Who Keeps Their Privileges."}, {"President", "I, Today, On This Spot! Declare As A President!"}, {"President", "There Will Be No 'Hierarchy' In Our Country From Now On."}, {"President", "It Will Be Our First Step As A Healthy Society\n That Makes You Find Jobs And Work Depending On Your Abilities, Not Your Hierarchies."}, {"Commentary", "You Became The First President\n Breaking The CLASS Society\n By Winning The Long Fight With The Entire Establishment Of The Society."}, {string.Empty, string.Empty} }
		},
		{
		  { {"伴侶犬", "ワンワン！"}, {"青年（主人公）", "なんだ！この犬は？？"}, {"伴侶犬", "わんわんわん！"}, {"青年（主人公）", "まさか…捨てられちゃった？"}, {"伴侶犬", "わん！"}, {"青年（主人公）", "ど…どうしよう…\n一人で稼いで\n生きていくのも\n大変なのに…"}, {"伴侶犬", "わん…わん…"}, {"青年（主人公）", "はあ…わかった。\nおいで、一緒に暮らそう！"}, {"伴侶犬", "ワンワンワン!!!"}, {"解説", "今日から伴侶犬が家族の一員になりました。"}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"伴侶猫", "ニャー"}, {"青年（主人公）", "な、なに？野良猫？"}, {"伴侶猫", "きゃあー！"}, {"青年（主人公）", "どうした？怖いな…\nえ、まさかお前も？"}, {"伴侶猫", "ニャーニャー"}, {"青年（主人公）", "だ…だめだ。\n犬もいるし…"}, {"伴侶猫", "きゃあー！"}, {"青年（主人公）", "はぁ…わかった。\n部屋も広くなったし、\n大丈夫だろう。おいで"}, {"伴侶猫", "ニャニャー"}, {"解説", "今日から伴侶猫が家族の一員になりました。"}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"青年（主人公）", "あの…あの！"}, {"女", "はい？私ですか？"}, {"青年（主人公）", "これ、落としましたよ！"}, {"女", "何も落として\nないですけど…"}, {"青年（主人公）", "いや、これですこれ。\nあなたの\n「美しさ」がここに"}, {"女", "はぁ???\n（なんだこいつは！\nなんでドキドキ\nするの私！）"}, {"青年（主人公）", "知ってますよね？"}, {"女", "はい？何をですか？"}, {"青年（主人公）", "私たち、\n今日から1日です。"}, {"解説", "只今、彼女が出来ました。"}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"新郎（主人公）", "新郎はあなたの\n旦那さんになって\n一生、幸せにします。"}, {"新婦", "新婦は、\nあなたの妻になって\n一生を共にします。"}, {"新郎（主人公）", "ハニー！愛してるよ！\n一生、幸せに暮らそうね！"}, {"新婦", "もちろん！\n家は用意できた？"}, {"新郎（主人公）", "当たり前～マンション！\nこう見えても\nGREEN CLASSだから！"}, {"新婦", "GREEN CLASS？…\nもっといけるよね、上に？"}, {"新郎（主人公）", "当然！REDからここまで\n上がってきたから！\nDIAまで走る！"}, {"新婦", "やっぱりあなた最高！"}, {"解説", "今日から妻と一緒です。"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"夫（主人公）", "大丈夫？！！"}, {"妻", "うぅ…あ、あかちゃんが…"}, {"夫（主人公）", "わ、わかった！安心して！お医者さんいるから！"}, {"妻", "うぅあぁ!!!!"}, {"夫（主人公）", "どうした？！大丈夫か？！"}, {"医者", "おめでとうございます！\nお姫さんです！"}, {"解説", "今日、あなたに娘ができました。"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"秘書", "先生、\nお時間になりました。"}, {"中年（主人公）", "もう？わかった。\nすぐ出るから。"}, {"秘書", "最高級のベントリを\n用意しております。"}, {"中年（主人公）", "そう？今日の\nスケジュールは？"}, {"秘書", "地域の経済活性化のための\n行事がいくつかございます。"}, {"中年（主人公）", "なんだと？またか！\n地域経済は\nいつ活性化する？"}, {"秘書", "申し訳ありません。\n最大限に活性化\nさせます。"}, {"解説", "今日、あなたに秘書が出来ました。"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"小学生の娘", "お父さん！\nお小遣いちょうだい！"}, {"パパ（主人公）", "また？昨日あげた\nばかりじゃない？"}, {"小学生の娘", "もうないの！そんなにもらってなかったし…"}, {"パパ（主人公）", "何に使うんだ。"}, {"小学生の娘", "知らんでいい！もうー今日入学式なのよ！"}, {"パパ（主人公）", "いや、わかった。ほら、足りなかったら言いなさい。"}, {"小学生の娘", "やった！ありがとう！"}, {"解説", "娘が私立学校に入学しました。"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"大学生の娘", "お父さん！\nお祝いプレゼントは？"}, {"パパ（主人公）", "そうそう！よくやった！\nシャウル大学に\n合格するなんて！!"}, {"大学生の娘", "大したことじゃないよ～\nねぇねぇ、ペララ\n買ってくれるよね？"}, {"パパ（主人公）", "ペララ？大学生はそんなの要らないでしょう？"}, {"大学生の娘", "要るよ~ シャウル大学入ったら何でも買ってくれるって行ってたじゃん！"}, {"パパ（主人公）", "でも…まだ車は危険だし…"}, {"大学生の娘", "いやだ！ペララなかったら学校行かない。"}, {"パパ（主人公）", "じゃ…気をつけて\n乗りなさい。"}, {"解説", "娘が名門大学に合格しました。"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"大人の娘", "お父さん！\nあたし、結婚します！"}, {"パパ（主人公）", "はあ？！！誰と？！！！"}, {"大人の娘", "携帯ショップで働いてる。"}, {"パパ（主人公）", "携帯ショップ？いや…でもそれはちょっと…"}, {"大人の娘", "サンソグループの後継ぎだけど、やめようか？"}, {"パパ（主人公）", "サンソ？それで携帯ショップだったんだ（笑）"}, {"大人の娘", "携帯売ってるじゃないｗｗｗ"}, {"パパ（主人公）", "まあ、良いとしよう。"}, {"解説", "娘がハイクラスの息子と結婚しました。"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"国会議員（主人公）", "みなさん、頑張って働いてますね！"}, {"国会議員（主人公）", "頑張って働いてるのに、毎日が大変ですよね？"}, {"国会議員（主人公）", "税金は給料の半分を取られてるのに、\n国は何もしてませんよね？"}, {"国会議員（主人公）", "子ともに勉強させる\nお金もないのに...\n他の人は海外旅行行ったりですよね？"}, {"国会議員（主人公）", "ずっとRED CLASSのままだと\n悔しくないですか？"}, {"国会議員（主人公）", "今の社会は間違ってます。"}, {"国会議員（主人公）", "その責任は、みなさんに\nあるのではないです！"}, {"国会議員（主人公）", "この私みたいな国会議員、\n結局総理大臣の責任です!!!\nみなさん!!"}, {"国会議員（主人公）", "私が変えます！\nこの汚い階級社会をぶち壊します！！"}, {"解説", "選挙に出ました。"}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"大統領（主人公）", "国民のみなさん、私は今日、みなさんに大事な\nお話を伝えたいです。"}, {"大統領（主人公）", "私はRED CLASSとして生まれ、\n今ここまで来られました。"}, {"大統領（主人公）", "本当に死ぬほど大変な時もありましたが\nそれでも私の時代では昇給が可能でした。"}, {"大統領（主人公）", "しかし、今はどうですか？"}, {"大統領（主人公）", "病気になるまでいくら働いても、\n努力しても昇給は夢のようです。"}, {"大統領（主人公）", "いつからこんな世の中になったのでしょうか？何が問題でしょうか？"}, {"大統領（主人公）", "その問題は！既得権を守ろうとする\nハイクラスにあります。"}, {"大統領（主人公）", "私は、今日この場で！\n総理大臣として宣言します！"}, {"大統領（主人公）", "これから、わが国には「階級」はありません。"}, {"大統領（主人公）", "階級に関係なく、能力によって職業を得て働く\n健康な社会としてのワンステップを踏みます！"}, {"解説", "あなたは、社会既得権との長い\n戦いから勝利し、階級社会を崩壊させた\n最初で最高の総理大臣になりました。"}, {string.Empty, string.Empty} }
		},
		{
		  { {"寵物狗", "汪汪!"}, {"青年(主角)", "什麼啦!哪來的狗啊??"}, {"寵物狗", "汪!!汪!!汪!!"}, {"青年(主角)", "該不會是…流浪狗吧?"}, {"寵物狗", "汪汪!!"}, {"青年(主角)", "痾…怎樣啦…我自己過得已經很辛苦了…"}, {"寵物狗", "哽哽~哽~"}, {"青年(主角)", "呼…知道了，來吧，我們住在一起吧!"}, {"寵物狗", "嘿嘿嘿!!!!嘿!!嘿!!"}, {"解說", "從今天開始我有了寵物狗"}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"寵物貓", "喵喵~"}, {"青年(主角)", "誰…是誰?野貓嗎?"}, {"寵物貓", "啊~~啊呀!!"}, {"青年(主角)", "怎樣啦?嚇死人了，該不會也是?"}, {"寵物貓", "喵喵~喵喵~"}, {"青年(主角)", "啊…不行啦，我已經有狗狗了…"}, {"寵物貓", "啊~~啊呀!!"}, {"青年(主角)", "呼…好吧，知道了…家也變大了，應該沒問題吧?\n過來吧"}, {"寵物貓", "喵喵~~喵喵~~~!!"}, {"解說", "從今天開始我有了寵物貓"}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"青年(主角)", "那個…哈囉!"}, {"女生", "啊?有什麼事嗎?"}, {"青年(主角)", "妳的東西掉在地上了!"}, {"女生", "什麼??我沒有掉東西啊?"}, {"青年(主角)", "有!掉在這裡啊\n'妳的美貌'嘩啦啦掉下來了"}, {"女生", "啊???\n(搞什麼啦，死白癡但不好意思唷…)"}, {"青年(主角)", "知道吧??"}, {"女生", "啊??什麼??"}, {"青年(主角)", "今天是我們交往的第一天喔!"}, {"解說", "從今天開始我有了女友"}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"新郎(主角)", "新郎為妳的老公，\n會讓妳一輩子幸福快樂的"}, {"新娘", "新娘為你的太太，會一輩子相守在一起的"}, {"新郎(主角)", "親愛的!我們像現在這樣要永遠相愛喔!"}, {"新娘", "當然囉!我們的家準備好了吧?"}, {"新郎(主角)", "當然~已準備好公寓了呢!\n別小看我喔，我可是GREEN階級呢!"}, {"新娘", "GREEN階級?嗯…可以再往上升吧?"}, {"新郎(主角)", "那當然囉!我可是從RED階級升到這裡的人呢!\n我會努力衝刺到DIA階級的!"}, {"新娘", "果然我的老公最厲害了!"}, {"解說", "從今天開始我有了太太"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"老公(主角)", "老婆!!妳還好嗎??"}, {"太太", "呃…老公…baby…baby好像快要出來了…"}, {"老公(主角)", "啊!好!別擔心，這裡的醫生很厲害!"}, {"太太", "啊啊啊啊啊啊啊!!!"}, {"老公(主角)", "怎麼了!!為什麼叫成這樣?還好嗎?"}, {"醫生", "恭喜!是位健康的小公主!"}, {"解說", "從今天開始我們有了一個女兒"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"趙秘書", "老闆，上班的時間到了"}, {"中年(主角)", "什麼啊這麼快?等一下，馬上過去"}, {"趙秘書", "已經為您準備好了最高級的冰利"}, {"中年(主角)", "這樣啊?今天有什麼行程嗎?"}, {"趙秘書", "為了活絡地方經濟，需要出席幾場活動"}, {"中年(主角)", "什麼?又?啊~該死的地方經濟何時才能活絡起來啊?"}, {"趙秘書", "抱歉，會盡快處理的"}, {"解說", "從今天開始我有了趙秘書"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"國小女兒", "爸!!給我零用錢~"}, {"爸爸(主角)", "什麼?又?昨天不是給了嗎…"}, {"國小女兒", "昂~我需要錢嘛!!又沒有給我很多…"}, {"爸爸(主角)", "妳是要幹嘛需要錢?"}, {"國小女兒", "老爸你不用知道這麼多啦~~今天是開學第一天耶，不給我錢嗎?"}, {"爸爸(主角)", "算了，妳拿去!不夠再說"}, {"國小女兒", "就知道老爸對我最好了!llove u~~!"}, {"解說", "女兒開始讀私立學校"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"大學女兒", "爸!!給我禮物"}, {"爸爸(主角)", "好!我女兒考上了守爾大，當然要買一下!!"}, {"大學女兒", "這根本不算什麼呀~會買法拉拉給我吧?"}, {"爸爸(主角)", "蛤法拉拉?學生而已買那個幹嘛~"}, {"大學女兒", "昂~~我需要呀!不是說只要上守爾大就會買給我"}, {"爸爸(主角)", "但是…那個太危險了…現在還…"}, {"大學女兒", "啊~不管啦不管啦，不買法拉拉給我的話我就不念囉?"}, {"爸爸(主角)", "好…好啦，要小心開喔"}, {"解說", "女兒考上名門大學"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"長大的女兒", "爸!我要結婚了!"}, {"爸爸(主角)", "什麼!!??突然是要跟誰結婚?"}, {"長大的女兒", "就賣手機的人呀~"}, {"爸爸(主角)", "什麼??賣手機的人?妳條件這麼好為什麼要跟那種傢伙結婚!"}, {"長大的女兒", "三爽~是三爽集團的繼承人耶!不要結嗎?"}, {"爸爸(主角)", "啊~三爽~?哈哈，他是賣手機的人?"}, {"長大的女兒", "是賣手機的人沒錯啊~哈哈"}, {"爸爸(主角)", "這樣的話至少不會丟臉，好"}, {"解說", "女兒跟上流社會的富豪結婚了"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"立法委員(主角)", "大家都很努力在工作啊!"}, {"立法委員(主角)", "很努力工作但還是覺得生活很辛苦吧?"}, {"立法委員(主角)", "雖然繳了很多稅，但看不出政府為我們做了些什麼事吧?"}, {"立法委員(主角)", "我們連小孩的教育費都付不起…\n但別人好像每天都在玩樂過得很開心吧?"}, {"立法委員(主角)", "看不到能擺脫RED階級的路嗎?"}, {"立法委員(主角)", "現在的社會根本就是有問題的社會"}, {"立法委員(主角)", "那不是各位的錯!"}, {"立法委員(主角)", "是像我這樣的立法委員和總統的問題!!\n各位!!"}, {"立法委員(主角)", "Change!我來改變!我會重整這醜陋的階級社會!"}, {"解說", "出馬競選"}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"總統(主角)", "親愛的各位，今天我在這裡\n想要向大家說件重要的事情"}, {"總統(主角)", "我出身於RED階級\n爬到了現在這個位置"}, {"總統(主角)", "雖然這過程真的是相當辛苦\n但我這個時代是可以改變自己的身分地位的"}, {"總統(主角)", "但是現在呢?"}, {"總統(主角)", "不管多拼命工作、多節省\n就算這麼努力了，但升級這件事連作夢都夢不了"}, {"總統(主角)", "咱這個社會那欸變安捏?是有啥咪問題?"}, {"總統(主角)", "問題就是!那些既得利益高高在上的那群人"}, {"總統(主角)", "我身為總統，今天要在這裡宣布!"}, {"總統(主角)", "爾後，我們國家將沒有'階級'之分"}, {"總統(主角)", "無關階級，只依照能力來找工作和做事\n邁出健全的社會的第一步!"}, {"解說", "你是和所有社會既得利益階級的人\n長期鬥爭獲得勝利並打倒社會階級的\n史上第一位的總統"}, {string.Empty, string.Empty} }
		},
		{
		  { {"狗狗", "汪汪！"}, {"青年(主角)", "做啥！什么狗？？"}, {"狗狗", "汪!! 汪!! 汪!!"}, {"青年(主角)", "难道..是流浪狗？"}, {"狗狗", "汪汪!!"}, {"青年(主角)", "噢…怎么办..我自己都过不下去了.."}, {"狗狗", "呜呜~呜~"}, {"青年(主角)", "哈…好好，和我一起生活吧！"}, {"狗狗", "嘿嘿嘿嘿!! 嘿!! 嘿!!"}, {"解释", "从今天开始就有狗狗的陪伴了"}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"猫猫", "喵呜~"}, {"青年(主角)", "是..是谁？是猫？"}, {"猫猫", "喵~~呜!!"}, {"青年(主角)", "做啥？难道你也是？"}, {"猫猫", "喵呜~ 喵呜~"}, {"青年(主角)", "啊…不行啦，我还有只狗.."}, {"猫猫", "喵~~呜!!"}, {"青年(主角)", "哈..好好我知道..反正房子也变大了应该可以？\n过来这吧"}, {"猫猫", "喵呜~~ 喵呜~~~!!"}, {"解释", "从今天开始就有猫咪的陪伴了"}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"青年(主角)", "那..喂！"}, {"女", "嗯？做啥？"}, {"青年(主角)", "你掉了这个！"}, {"女", "什么??我掉了什么？"}, {"青年(主角)", "你掉的东西在这\n就是「你的美貌」啊"}, {"女", "啊???\n(发什么神经啊，不过还真害羞..)"}, {"青年(主角)", "记得吧??"}, {"女", "嗯??什么??"}, {"青年(主角)", "从今天开始是我们在一起的第一天！"}, {"解释", "从今天开始我有了女票"}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"新郎(主角)", "新郎就是你的另一半\n祝福你们永远幸福快乐"}, {"新娘", "新娘就是你的另一半，祝你们百年好合"}, {"新郎(主角)", "亲爱的！我们要一直像现在一样恩爱唷！"}, {"新娘", "这是当然！我们的房子准备好了吧？"}, {"新郎(主角)", "当然~我准备好公寓了呢！\n怎么看都是绿色等级唷！"}, {"新娘", "绿色？嗯..不能再高一点吗？"}, {"新郎(主角)", "当然！我这身价可是值红色等级的呢！\n让你戴上钻石！"}, {"新娘", "果然亲爱的最棒了！"}, {"解释", "从今天开始我有老婆了！"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"老公(主角)", "老婆！！还好吗？"}, {"太太", "呃…老公孩子..孩子要出来了.."}, {"老公(主角)", "噢！好！别担心医生会好好处理的！"}, {"太太", "啊啊啊啊啊啊!!!"}, {"老公(主角)", "啊!!怎么了？还好吗？"}, {"医生", "恭喜！是个健康的小公主！"}, {"解释", "从今天开始我有了个女儿"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"助手", "老师该上班了"}, {"中年(主角)", "这么快？这就出门"}, {"助手", "已经把最高级的宾利车打理干净了"}, {"中年(主角)", "好，那今天的行程是？"}, {"助手", "比须参加几场有关刺激地区经济的活动"}, {"中年(主角)", "噢？又来？他们那边到底什么时候才能经济起飞啊？"}, {"助手", "抱歉，已经近全力了"}, {"解释", "从今天开始我有了助手"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"幼稚园女儿", "爸爸!!零用钱~"}, {"父亲(主角)", "嗯？又要？昨天不是给过.."}, {"幼稚园女儿", "哎唷人家要零用钱啦！！不管多少都好.."}, {"父亲(主角)", "欸..妳到底做啥去了？"}, {"幼稚园女儿", "爸爸不用知道~~今天是第一天上课你不给吗？"}, {"父亲(主角)", "来，拿去，要钱的话再跟爸爸拿"}, {"幼稚园女儿", "我最爱爸爸了！我爱你~！"}, {"解释", "女儿开始在私立学校上学了"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"大学女儿", "爸爸!!礼物~"}, {"父亲(主角)", "好！我的女儿真厉害考上了好大学！！"}, {"大学女儿", "这程度没什么~ 你会买那个给我吧？"}, {"父亲(主角)", "什么？你一个学生要那个做啥～"}, {"大学女儿", "啊~我就是要！不是说考得好就要给我？"}, {"父亲(主角)", "但是..太危险了..这样的话.."}, {"大学女儿", "讨厌讨厌，要是不买给我，我就不上学！"}, {"父亲(主角)", "啊..那你小心点用啊"}, {"解释", "女儿考上了名门大学"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"成人女儿", "爸爸！我要结婚了！"}, {"父亲(主角)", "嗯!!??跟谁？"}, {"成人女儿", "就是大发呀~"}, {"父亲(主角)", "嗯??爸发?你哪里不好了，要和那种家伙结婚！"}, {"成人女儿", "三爽~他可是三爽的继承人呢？不然算了？"}, {"父亲(主角)", "啊~三爽~？呵呵是那个大发呀？"}, {"成人女儿", "嗯管他大发还是大富大贵"}, {"父亲(主角)", "这种程度还算可以"}, {"解释", "女儿和上流社会的继承人结婚了"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"国会议员(主角)", "大家都很认真工作呢！"}, {"国会议员(主角)", "这么奋力向上很累吧？"}, {"国会议员(主角)", "缴了这么多税金，国家也没帮上什么忙对吧？"}, {"国会议员(主角)", "就连给孩子读书的钱都没有..\n其他人都这样大肆挥霍吗？"}, {"国会议员(主角)", "看到脱离红色等级的路没？"}, {"国会议员(主角)", "现在的社会肯定是出了什么问题"}, {"国会议员(主角)", "那问题不在各位身上！"}, {"国会议员(主角)", "那就是像我这样的国会议员必须当上总统的问题！！\n各位！！"}, {"国会议员(主角)", "让我来改变吧！让我来打碎这肮脏邪恶的阶级社会吧！！"}, {"解释", "参加大选"}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"总统(主角)", "各位国民，\n今天我有重要的事情\n要告诉大家"}, {"总统(主角)", "我是从红色阶级出身\n熬到现在这个位置的"}, {"总统(主角)", "在这途中虽然有许多困难\n但我还是在过去升级了"}, {"总统(主角)", "但最近的社会是怎么了？"}, {"总统(主角)", "就算拼了老命工作\n再怎样努力都没能升级"}, {"总统(主角)", "这世界怎么会变成这样？是哪里出了问题？"}, {"总统(主角)", "问题就是！问题就是那些掌管利益的高等阶级"}, {"总统(主角)", "今天我在这里！\n以总统的身份宣布！"}, {"总统(主角)", "以后我们的国家里\n没有「阶级」"}, {"总统(主角)", "无关阶级照能力获得工作\n踏出健康社会的第一步！"}, {"解释", "长久以来和利益阶级对打\n总算是推倒了阶级社会\n成为首位最强的总统"}, {string.Empty, string.Empty} }
		},
		{
		  { {"Chien", "Ouaf ouaf!"}, {"Jeune", "C'est quoi? Un chien??"}, {"Chien", "Ouaf!! Ouaf!! Ouah!"}, {"Jeune", "C'est pas vrai... Tu es abandonné?"}, {"Chien", "Ouah ouah!"}, {"Jeune", "Euh... Bah... J'ai déjà du mal tout seul..."}, {"Chien", "(Le chien a l'air triste)"}, {"Jeune", "Bon... Ok, viens avec moi, on va chez moi!"}, {"Chien", "(Le chien s'agite tout heureusement)"}, {"해설", "Vous avez dès aujourd'hui un chien de compagnie."}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Chat", "Miaou~~"}, {"Jeune", "Qui… qui est-ce? Hein, un chat?"}, {"Chat", "ROAAAR!!"}, {"Jeune", "Qu'est-ce que tu as? Tu m'a fait peur… mais toi aussi?"}, {"Chat", "Miaou~ Miaou~"}, {"Jeune", "Euh… Non, j'ai déjà un chien chez moi..."}, {"Chat", "ROAAAR!!"}, {"Jeune", "Pff... Ok... J'ai un plus grand appartement, ça devrait aller.\n Viens avec moi."}, {"Chat", "Miaou~~ Miaou~~~!!"}, {"Commentaire", "Vous avez dès aujourd'hui un chat de compagnie."}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Jeune", "Excuse-moi!"}, {"Femme", "Pardon? Tu me connais?"}, {"Jeune", "Tu as fait tomber quelque chose."}, {"Femme", "Ah, bon? Non, je ne vois rien."}, {"Jeune", "Si! Tu l'as fait tomber... \n 'ta beauté'."}, {"Femme", "QUOI???\n (Il dit n'importe quoi mais il me plaît quand même.)"}, {"Jeune", "Tu sais??"}, {"Femme", "Je sais quoi??"}, {"Jeune", "Qu'on est ensemble dès maintenant!"}, {"Commentaire", "Vous avez dès aujourd'hui une petite copine."}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Marié", "Moi, le marié déclare te prendre pour épouse, \n pour t'aimer et te chérir jusqu'à ce que la mort nous sépare."}, {"Mariée", "Moi, la mariée déclare te prendre pour époux, \n pour t'aimer et te chérir jusqu'à ce que la mort nous sépare."}, {"Marié", "Chérie, on va s'aimer pour toujours, dans la richesse et dans la pauvreté!"}, {"Mariée", "Oui, bien sûr mon chéri, mais tu as déjà prévu où on va vivre ensemble?"}, {"Marié", "Mais oui! L'appartement là-bas. \n Je suis quand même de Classe Vert!"}, {"Mariée", "Classe Vert? Hmm... Tu peux monter dans la classe supérieure?"}, {"Marié", "Bien sûr! Je suis de Classe Rouge mais arrivé jusqu'ici. \n Je vais arriver à la Classe Diamant!"}, {"Mariée", "Tu es le meilleur mon amour!"}, {"Commentaire", "Vous avez dès aujourd'hui une épouse."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Mari", "Chérie!! Ça va?"}, {"Femme", "Aïe... Chéri, le bébé... Le bébé va bientôt sortir... "}, {"Mari", "Ah! Oui, oui! Ne t'inquiète pas, le docteur va bien s'occuper de toi! "}, {"Femme", "Aaaaah!!"}, {"Mari", "Chérie!! Ça va? Tout va bien?"}, {"Médecin", "Félicitations! Voilà votre petite princesse!"}, {"Commentaire", "Vous avez dès aujourd'hui une fille."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Serétaire Jo", "Monsieur, c'est l'heure d'aller au travail."}, {"Homme d'âge moyen", "Bon, déjà? Attendez, j'arrive tout de suite."}, {"Serétaire Jo", "Le dernier modèle de Bentuley est prêt pour vous."}, {"Homme d'âge moyen", "Bien. C'est quoi le programme d'aujourd'hui?"}, {"Serétaire Jo", "Il y a plusieurs événements concernant le développement de l'économie régionale à participer."}, {"Homme d'âge moyen", "Pff.. Encore? Mais cette écnomie régionale va se développer enfin quand?"}, {"Serétaire Jo", "Je suis désolé, Monsieur, je vais faire mon mieux pour la développer."}, {"Commentaire", "Vous avez dès aujourd'hui une secrétaire particulière 'Jo'."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Fille écolière", "Papa!! J'ai besoin d'argent~"}, {"Père", "Quoi? Encore? Je t'ai déjà donné hier, non?"}, {"Fille écolière", "Et alors? J'en ai encore besoin!! Tu m'as pas donné beaucoup..."}, {"Père", "Mais... Pour quoi faire?"}, {"Fille écolière", "Tu n'as pas besoin de savoir. C'est le premier jour de la rentrée en plus!"}, {"Père", "Ok, ok, je te le donne. Dis-moi quand tu as besoin de plus."}, {"Fille écolière", "C'est mon papa! Je t'aime papa!!"}, {"Commentaire", "Votre fille est entrée dans une école privée."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Fille étudiante", "Papa!! Donne-moi un cadeau~"}, {"Père", "Pas de problème! Je suis fier de ma fille!! Elle est admise à l'HENA!!"}, {"Fille étudiante", "C'était facile pour moi~ Papa, tu vas m'acheter alors une Ferrara?"}, {"Père", "Quoi? Une Ferrara? Tu es encore trop jeune..."}, {"Fille étudiante", "Mais papa!! J'en ai besoin! Tu m'as dit qu'une fois je suis admise, tu vas tout faire pour moi!"}, {"Père", "Mais quand même... Trop dangéreux et à ton âge..."}, {"Fille étudiante", "Non! Je veux! Si tu m'achètes pas une Ferrara, je vais abandonner mes études. "}, {"Père", "Euh... Ça non... D'accord, mais tu dois faire vraiment attention, ok?"}, {"Commentaire", "Votre fille a réussi le concour de la meilleure grande école."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Fille adulte", "Papa! Je vais me marier!"}, {"Père", "QUOI!!?? Mais avec qui?"}, {"Fille adulte", "Bah, un vendeur de portable."}, {"Père", "QUOI?? Un vendeur de téléphone? Mais qu'est-ce qui ne va pas ma fille?! Pourquoi avec lui??"}, {"Fille adulte", "Samsong~ Il est l'héritier de Samsong~ Tu n'es pas d'accord? "}, {"Père", "Ah~ Samsong? Haha c'est ce que tu voulais dire par un vendeur de téléphone? "}, {"Fille adulte", "Il est vrai qu'il vend des téléphones portables, hehe."}, {"Père", "D'accord, ce ne serait pas un mauvais mariage, au moins."}, {"Commentaire", "Votre fille s'est mariée avec un homme de haute société."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Député", "Mesdames, Messieurs, Bonjour. Vous travaillez dur!"}, {"Député", "Mais malgré votre dur travail, la vie n'est pas facile, n'est-ce pas?"}, {"Député", "Vous payez beaucoup de taxes, mais l'Etat ne fait pas grand chose pour vous, n'est-ce pas? "}, {"Député", "Vous n'avez pas suffisamment d'argent pour les études de vos enfants... \n alors que les autres dépensent l'argent comme s'ils l'imprimaient eux-mêmes. "}, {"Député", "Vous ne voyez pas le chemin pour vous en sortir de la Classe Rouge? "}, {"Député", "La société d'aujourd'hui ne va pas. "}, {"Député", "Mais ce n'est pas de votre faute."}, {"Député", "C'est la faute des députés comme moi, ou encore, la faute du Président de la République!\n Mesdames et Messieurs!!"}, {"Député", "Je vais changer. Je vais renverser cette société souffrante d'inégalité!"}, {"Commentaire", "Vous êtes candidat à la présidentielle."}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Président", "Mes chers citoyens, aujourd'hui, \n Je vais prononcer un discours important."}, {"Président", "Je suis né en Classe Rouge \n Mais je suis arrivé ici aujourd'hui. "}, {"Président", "J'en ai vu des vertes et des pas mûres, \n Mais j'ai vécu dans une société où je pouvais monter en classee supérieure."}, {"Président", "Par contre, elle est comment notre société d'aujourd'hui? "}, {"Président", "Malgré tous les efforts déployés, malgré tout ce travail dur, \n Nous ne pouvons pas rêver de montée en classe supérieure."}, {"Président", "Pourquoi on est arrivée à ce stade? Quel est le problème?"}, {"Président", "Le problème c'est! Ceux qui ont des droits acquis, ceux qui font partie de la plus haute classe!"}, {"Président", "Aujourd'hui, je déclare en tant que président."}, {"Président", "Dès lors, nous n'avons plus de 'classe sociale' dans notre pays."}, {"Président", "On pourra trouver du travail selon les compétences, sans se soucier de classe,\n On fera le premier pas vers une société plus saine et plus juste."}, {"Commentaire", "Vous êtes devenu le premier président \n qui a rompu la société de classe \n en gagnant la longue lutte contre l'ensemble des 'acquis' de la société."}, {string.Empty, string.Empty} }
		},
		{
		  { {"Hund", "Wuff Wuff!"}, {"Junger Mann", "Was! Ein Hund??"}, {"Hund", "Wuff!! Wuff!! Wauwau!"}, {"Junger Mann", "Bist du etwa ein .. Streunender Hund?"}, {"Hund", "Wauwau!!"}, {"Junger Mann", "Uhm..Was denn?.. Ich hab es doch selbst schwer genug.."}, {"Hund", "(Winsel)"}, {"Junger Mann", "Haah.. Okay komm her, du kannst mit mir leben!"}, {"Hund", "(Wackelt mit dem Schwanz)"}, {"Kommentator", "Ab Heute hast du einen Hund."}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Katze", "Miau~"}, {"Junger Mann", "W..Wer bist du? Eine Straßenkatze?"}, {"Katze", "Kyaaaa!!"}, {"Junger Mann", "Wieso tust du das? Du machst mir Angst. Bist du etwa auch..?"}, {"Katze", "Miau~Miau~"}, {"Junger Mann", "Ah.. Nein, ich habe doch schon ein Hund.."}, {"Katze", "Kyaaaa!!"}, {"Junger Mann", "Haah.. Alles klar... Ich denke das geht klar, mein Haus ist ja jetzt auch etwas größer. \n Komm her"}, {"Katze", "Miau~Miau~"}, {"Kommentator", "Ab Heute hast du eine Katze"}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Junger Mann", "Ehm.. Entschuldigung!"}, {"Mädchen", "Ja Bitte?"}, {"Junger Mann", "Sie haben das verloren!"}, {"Mädchen", "Was? Ich habe nichts verloren."}, {"Junger Mann", "Nein! Schauen sie doch. 'Ihre Schönheit' "}, {"Mädchen", "Wie bitte? \n (Auf einer komischen Art und Weise pocht mein Herz)"}, {"Junger Mann", "Ich bin mir sicher sie wissen das."}, {"Mädchen", "Ehm?? Was weiß ich?"}, {"Junger Mann", "Ab heute sind wir ein Pärchen!"}, {"Kommentator", "Ab Heute hast du eine Freundin."}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Bräutigam", "Der Bräutigam wird zu deinem Ehemann \n und wird dich dein ganzes Leben lang glücklich machen."}, {"Braut", "Die Braut wird zu deiner Ehefrau und wird dein Leben lang gemeinsam bleiben."}, {"Bräutigam", "Süße! Lass uns für immer so Glücklich sein wie jetzt!"}, {"Braut", "Natürlich! Haben wir ein Haus?"}, {"Bräutigam", "Ja klar~ Wir haben eine Wohnung! \n Es sieht nicht nach viel aus, aber ich bin doch in der grünen Klasse!"}, {"Braut", "Grüne Klasse? Mmh.. Du kannst noch höher Aufsteigen oder?"}, {"Bräutigam", "Aber sicher doch! Ich bin der Mann, der den weiten Weg von roten Klasse gekommen ist! \n Ich werde zur Diamanten Klasse aufsteigen!"}, {"Braut", "Mein Eheman ist der Beste!"}, {"Kommentator", "Ab Heute hast du eine Frau."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Ehemann", "Liebling!! Ist alles in Ordnung??"}, {"Ehefrau", "Ah.. Liebling, das Baby.. Das Baby's will raus kommen.."}, {"Ehemann", "Oh! Okay okay! Keine Sorge, der Arzt wird sich um dich kümmern!"}, {"Ehefrau", "Aaaaahhh Ahhhhhh!!!"}, {"Ehemann", "Waa!! Was ist los? Ist alles okay?"}, {"Arzt", "Herzlichen Glückwunsch! Es ist eine Prinzessin"}, {"Kommentator", "Ab Heute hast du eine Tocher."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Sekräter Jo", "Chef, Sie müssen zur Arbeit."}, {"Mann mittleren Alters", "Was, jetzt schon? Moment ich bin gleich da"}, {"Sekräter Jo", "Ich habe den besten Bentuley für Sie vorbereitet."}, {"Mann mittleren Alters", "Echt? Was ist Zeitplan für heute?"}, {"Sekräter Jo", "Sie müssen bei einpaar Veranstalltung zur Wachstum regionalen Wirtschaft teilnehmen."}, {"Mann mittleren Alters", "Was? Schon wieder? Wann zur Hölle wir den die Wirtschaft mal wachsen."}, {"Sekräter Jo", "Entschuldigen Sie. Wir werden unser bestes geben."}, {"Kommentator", "Ab Heute hast du Sekretär J."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Grundschul Tochter", "Papa!! Taschengeld bitte~"}, {"Vater", "Was? Schon wieder? Ich habe dir doch gestern erst welches gegeben.."}, {"Grundschul Tochter", "Komm schon~ Ich brauche Geld!! Es war nicht genug.."}, {"Vater", "Wofür brauchst du es denn?"}, {"Grundschul Tochter", "Das geht dich nichts an~~ Heute ist mein erster Tag in der Schule willst du mir echt nichts geben?"}, {"Vater", "Doch doch hier ist es. Sag bescheid wenn du mehr brauchst"}, {"Grundschul Tochter", "Oh danke Papa! Du bist der Beste! Ich hab dich lieb~~!"}, {"Kommentator", "Deine Tochter ist in die Privatschule gekommen."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Universität Tochter", "Papa!! Ein Geschenk bitte~"}, {"Vater", "Natürlich! Ich bin so stolz auf dich! Du hast es in die Münncher Universität geschaft!!"}, {"Universität Tochter", "Ach das war doch einfach~ Kaufst du mir jetzt ein Ferrara?"}, {"Vater", "Ein Ferrara? Was für ein Student braucht den sowas?"}, {"Universität Tochter", "Ahhh~ Ich brauch das! Du hast es mir versprochen,dass du mir eins kaufst, falls ich es in die Münncher Universität schaffe."}, {"Vater", "Aber.. Das ist doch zu gefährlich für dich.. Noch.."}, {"Universität Tochter", "Nein, nein, Bitte! Ich werde nicht zur Schule gehen, wenn du mir keins kaufst!"}, {"Vater", "Oh..okay.. Dann muss du aber vorsichtig fahren."}, {"Kommentator", "Deine Tochter wurde in Universität angenommen."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Erwachsene Tochter", "Papa! Ich werde heiraten!"}, {"Vater", "Was!!?? So plötzlich, mit wem denn?"}, {"Erwachsene Tochter", "Ah, mit einem Smartphoneverkäufer~"}, {"Vater", "Was?? Ein Smartphoneverkäufer? Wieso solltest mit so einem Mann heiraten?!"}, {"Erwachsene Tochter", "Samsong~ auch wenn er der Erbe vom Samsong ist? Soll ich es nicht machen?"}, {"Vater", "Achso~Samsong~? Haha.. So ein Smartphoneverkäufer meintest du?"}, {"Erwachsene Tochter", "Er ist doch ein Smartphoneverkäufer, haha"}, {"Vater", "Gut, ich glaube so einer ist nicht so peinlich für uns."}, {"Kommentator", "Deine Tochter hat einen Sohn einer Familie aus einer höheren Klasse geheiratet."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Parlamentsabgeordneter", "Wie ich sehe arbeiten alle fleißig!"}, {"Parlamentsabgeordneter", "Das Leben ist hart auch wenn sie fleißig arbeiten oder?"}, {"Parlamentsabgeordneter", "Sie bezahlen alle viele Steuern aber der Staat gibt ihnen nichts?"}, {"Parlamentsabgeordneter", "Sie haben nicht mal genug Geld um ihre Kinder aufzuziehen.. \n aber andere genießen ihre Freizeit?"}, {"Parlamentsabgeordneter", "Sie sehen kein Ausweg aus der roten Klasse?"}, {"Parlamentsabgeordneter", "Diese Gesellschaft ist wirklich falsch!"}, {"Parlamentsabgeordneter", "Aber das ist nicht ihr Fehler!"}, {"Parlamentsabgeordneter", "Das ist ein Problem für Leute wie mich, ein Parlamentsabgeordneten wie mich und auch dem Presidenten!! \n Leute hört mich an!!"}, {"Parlamentsabgeordneter", "Ich werde das verändern! Ich werde diese dreckige Klassengesellschaft zerstören!!"}, {"Kommentator", "Du kandidierst für die Presidentenwahl."}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"President", "Liebe Bürger, \n ich möchte ihnen heute eine wichtige Geschichte erzählen."}, {"President", "Ich bin geboren in der roten Klasse \n und bin den weiten Weg bis hierhin gekommen."}, {"President", "Ich hatte viele Schwierigkeiten \n in der Zeit. Doch in der es war das Aufsteigen in die höhere Gesellschaft war möglich."}, {"President", "Aber wie ist es heutzutage?"}, {"President", "Egal wie fleißig sie arbeiten, sparen und \n sich anstrengen ein Aufstieg ist nichtmal träumbar."}, {"President", "Wieso ist die Welt so geworden? Was könnte das Problem?"}, {"President", "Das Problem kommt aus der höheren Gesellschaft, die Hierachie aufrecht erhalten wollen."}, {"President", "Deshalb stehe ich heute hier und verkündige ich als President!"}, {"President", "Es wird ab heute keine Hierarchie mehr in unserem Land geben."}, {"President", "Das wird unsere erster Schritt in der gesunden neuen Gesellschaft sein \n der Beruf soll nicht mehr durch die Hierarchie bestimmt werden, sondern durch die Fähigkeiten die man hat!"}, {"Kommentator", "Du bist der erste und der President geworden \n der das Klassengesellschaft einrießen hat und den langen Kampf gegen die sozialen Klassen gewonnen hat."}, {string.Empty, string.Empty} }
		},
		{
		  { {"Perro", "¡Guau Guau!"}, {"Hombre Joven", "¡Qué! ¿Un perro?"}, {"Perro", "¡¡Guau!! ¡¡Guau!! ¡Guaguau!"}, {"Hombre Joven", "¿Eres... Un perro extraviado?"}, {"Perro", "¡¡Guaguau!!"}, {"Hombre Joven", "Uh... Es que... Apenas puedo vivir también.."}, {"Perro", "(Gimiendo)"}, {"Hombre Joven", "¡Ahh... Está bien vamos, vienes conmigo!"}, {"Perro", "(Meneando su cola)"}, {"Descripción", "Obtuviste un Perro hoy."}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Gato", "Miaw!"}, {"Hombre Joven", "¿Qui.. Quién está ahi? ¿Un gato callejero?"}, {"Gato", "Ayyyy!"}, {"Hombre Joven", "¿Qué pasa? Me estás espantando. ¿Tu... También?"}, {"Gato", "Miaw Miaw!"}, {"Hombre Joven", "Oh... No, ya tengo un perro..."}, {"Gato", "Ayyyy!"}, {"Hombre Joven", "Ah... Está bien... Supongo que estará bien ya que mi casa se ha hecho más grande. \n Ven aquí."}, {"Gato", "Miaw Miaw!!!"}, {"Descripción", "Obtuviste un Gato hoy."}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Hombre Joven", "Oye.. Disculpa!"}, {"Chica", "¿Sí? ¿Qué pasa?"}, {"Hombre Joven", "¡Se te cayó ésto!"}, {"Chica", "¿Qué? No se me cayó nada."}, {"Hombre Joven", "¡No! Mira, aquí. \n Se te cayó 'Tu belleza'."}, {"Chica", "¿Perdón? \n (Es un poco tonto pero ¿Por qué me siento emocionada?)"}, {"Hombre Joven", "Estoy seguro de que lo sabes."}, {"Chica", "¿Ah? ¿Saber qué?"}, {"Hombre Joven", "¡Que estamos saliendo desde ahora!"}, {"Descripción", "Obtuviste una Novia hoy"}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Novio", "El novio será tu esposo \n y te hará vivir feliz para siempre."}, {"Novia", "La novia será tu esposa \n y vivirá junto a ti por siempre."}, {"Novio", "¡Bebé! ¡Vivámos juntos para siempre, justo como ahora!"}, {"Novia", "¡Por supuesto! ¿Preparaste nuestra casa?"}, {"Novio", "¡Oh sí, es un apartamento! \n ¡Puede que no lo parezca, pero soy Clase Verde!"}, {"Novia", "¿Clase Verde? Hmm.. ¿Puedes llegar más alto, verdad?"}, {"Novio", "¡Claro! ¡Soy el hombre que vino todo el camino desde el Rojo! \n ¡Voy a ir por el Diamante!"}, {"Novia", "¡Mi esposo es el mejor!"}, {"Descripción", "Obtuviste una Esposa hoy"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Esposo", "¡Cariño! ¿Estás bien?"}, {"Esposa", "Uh... Cariño, el bebé... El bebé viene en camino.."}, {"Esposo", "¡Oh! ¡Okay, okay! ¡No te preocupes, este doctor cuidará bien de tí! "}, {"Esposa", "Aaaaah Ahhhhhh!!!!!!!"}, {"Esposo", "¡Qué! ¿Qué pasa? ¿Estás bien?"}, {"Doctor", "¡Felicidades! ¡Es una princesa!"}, {"Descripción", "Obtuviste una Hija hoy"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Seretaria Jo", "Señor, es hora de ir a trabajar."}, {"Adulto", "¿Qué, tan pronto? Estaré ahí en un momento."}, {"Seretaria Jo", "He preparado el mejor Bentuley para usted, Señor."}, {"Adulto", "¿Lo hiciste? Cuál es mi agenda para el día de hoy?"}, {"Seretaria Jo", "Hay algunos eventos de crecimiento económico regional en los que tiene que participar."}, {"Adulto", "¿Qué? ¿Otra vez? ¿Cuándo estará bien el crecimiento económico aquí?"}, {"Seretaria Jo", "Disculpe señor. Daremos lo mejor de nosotros."}, {"Descripción", "Obtuviste una Secretaria Jo hoy."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Hija Estudiante de Primaria", "¡Papi! ¡Mi mesada por favor!"}, {"Padre", "¿Qué? ¿Otra vez? Te la dí ayer.."}, {"Hija Estudiante de Primaria", "¡Ay por favor, necesito dinero! No fue suficiente.."}, {"Padre", "¿Para qué lo necesitas?"}, {"Hija Estudiante de Primaria", "¡No es asunto tuyo! ¿No mesada en mi primer día de escuela?"}, {"Padre", "Bueno, aquí tienes. Dime si necesitas más."}, {"Hija Estudiante de Primaria", "¡Aw, eres el mejor Papá! ¡Te amo!"}, {"Descripción", "Tu hija entró a una Escuela Privada"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Hija Estudiante Universitaria", "¡¡Papí!! Mi regalo por favor."}, {"Padre", "¡Claro! ¡¡Estoy tan orgulloso de que mi Hija fue aceptada en Harbard University!!"}, {"Hija Estudiante Universitaria", "¡Es pan comido! ¿Me vas a comprar un Ferrara?"}, {"Padre", "¿Un Ferrara? ¿Que tipo de estudiante necesita éso?"}, {"Hija Estudiante Universitaria", "¡Ohhh! ¡Lo necesito! ¿No me prometiste que me darías uno si me aceptaban en Harbard University?"}, {"Padre", "Pero.. Es muy peligroso para tí... Y aún así..."}, {"Hija Estudiante Universitaria", "¡No, no, por favor! ¡No iré a la escuela si no me compras uno!"}, {"Padre", "Eh... Está bien.. Por favor conduce con cuidado."}, {"Descripción", "Tu hija fue aceptada en una Escuela Ivy League"}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Hija Adulta", "¡Papi! ¡Me voy a casar!"}, {"Padre", "¿¿¡¡Qué!!?? ¿Con quién de repente?"}, {"Hija Adulta", "Oh, es sólo un vendedor de teléfonos."}, {"Padre", "¿Qué? ¿Un vendedor de teléfonos? ¿Por qué casarte con un hombre que no es lo suficiente bueno para tí?"}, {"Hija Adulta", "Samsong... ¿Incluso si es el heredero de Samsong? ¿No quieres que me case con él?"}, {"Padre", "¡Ah!.. ¿Samsong? Jeje.. ¿A eso te referías con vendedor de teléfonos?"}, {"Hija Adulta", "Es un vendedor de teléfonos de cualquier manera. Jeje"}, {"Padre", "Bueno, supongo que no será embarazoso entonces, está bien."}, {"Descripción", "Tu hija se casó con un hijo de una familia de Clase Alta."}, {string.Empty, string.Empty}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Miembro de la Asamblea Nacional", "¡Todo el mundo, puedo ver que están trabajando duro!"}, {"Miembro de la Asamblea Nacional", "Sin embargo ¿No es la vida dura de vivir incluso cuando se trabaja duro?"}, {"Miembro de la Asamblea Nacional", "No hay muchas cosas que este país les brinde en comparación con la cantidad de impuestos que ustedes pagan ¿Verdad?"}, {"Miembro de la Asamblea Nacional", "No tienen suficiente dinero para que sus hijos estudien... \n ¿Acaso no sienten que todos excepto ustedes están alegres?"}, {"Miembro de la Asamblea Nacional", "No hay ninguna salida que los lleve fuera de la Clase Roja ¿Verdad?"}, {"Miembro de la Asamblea Nacional", "Esta sociedad está muy mal, ciertamente."}, {"Miembro de la Asamblea Nacional", "¡Y no es su responsabilidad!"}, {"Miembro de la Asamblea Nacional", "¡¡Es un problema de la gente como yo, los miembros de la Asamblea Nacional, y eventualmente del Presidente!! \n ¡¡Todos!!"}, {"Miembro de la Asamblea Nacional", "¡Yo voy a cambiar ésto! ¡Voy a romper esta sucia Sociedad de Clases!"}, {"Descripción", "Eres candidato a la Presidencia."}, {string.Empty, string.Empty}, {string.Empty, string.Empty} },
		  { {"Presidente", "Queridos ciudadanos, \n Estoy dando un discurso muy importante el día de hoy."}, {"Presidente", "Yo nací como un Clase Roja \n y he venido todo el camino hasta aquí."}, {"Presidente", "He pasado por muchas dificultades \n pero durante los años que viví, fuimos capaces de hacer avances."}, {"Presidente", "¿Qué tal hoy en día?"}, {"Presidente", "No hay manera de soñar con avanzar, \n incluso si trabajas duro, ahorras, y lo intentas con persistencia."}, {"Presidente", "¿Cómo pasó ésto? ¿Cuál es el problema?"}, {"Presidente", "¡El problema viene de las personas de Clase Alta que quieren mantener sus privilegios!"}, {"Presidente", "¡Yo, el día de hoy, en este lugar! ¡Declaro la Presidencia!"}, {"Presidente", "No habrá 'jerarquía' en nuestro país de ahora en adelante."}, {"Presidente", "El primer paso será hacia una Sociedad Sana, \n Yo haré que encuentren trabajo de acuerdo a sus habilidades, no a su jerarquía."}, {"Descripción", "Te has convertido en el primer y mejor Presidente \n en romper la Sociedad de Clases \n ganando una larga batalla con todas las clases sociales."}, {string.Empty, string.Empty} }
		}
	};
	#endregion

	#region 튜토리얼 멘트
	/// <summary>
	/// Tutorial captions as [language, step], seventeen slots per row. Steps 1, 2, 6, 7, 9 and 10
	/// hold string.Empty and step 16 holds the literal "end". That value is left untranslated in
	/// every row, so a comparison with it gives the same result in every language. The row length
	/// is fixed by the rectangular array, so a caption can replace an empty slot, but adding a step
	/// means adding a slot in all eight rows.
	/// </summary>
	static public string[,] TUTORIAL_MENT = {
		{ "일을 끝내면 보상이 떨어집니다.", string.Empty, string.Empty,
		  "떨어진 돈은 시간이 지나면\n자동으로 획득하지만\n터치해서 더 빨리 획득할 수 있습니다.", 
		  "돈이 가득차면 더 이상\n돈을 모을 수 없습니다.", "금고를 강화하면 돈을 더 많이\n저장할 수 있습니다.\n금고를 업그레이드 하세요!", 
		  string.Empty, string.Empty,
		  "모은 돈으로 업무 능력을\n강화할 수 있습니다.\n비정규직 노동자를 채용하세요!", string.Empty, string.Empty,
		  "돈을 더 많이 모으면\n재산을 늘려 상위\n클라스로 넘어갈 수 있습니다.",
		  "레벨업 시 얻는 공부 포인트로\n기술을 연마할 수 있습니다.",
		  "장비에서 더욱 빠른 승급을 위해서\n장비를 구매하세요!", "상점에서 게임을 도와줄\n조력자와 버프를 얻으세요!",
		  "계급사회에서 당신은\n무엇이든 될 수 있습니다!\n그럼, 행운을 빕니다!", "end" },
		{ "Reward is given when you finish your work.", string.Empty, string.Empty,
		  "Given money is obtained automatically\n when time goes by\n but you can obtain it faster by touching it.",
		  "You can't earn more money\n if the money is full.", "You can save\n more money if you strengthen your safe.\n Upgrade your safe!",
		  string.Empty, string.Empty,
		  "You can strengthen\n your work ability with your money.\n Hire the irregular workers!", string.Empty, string.Empty,
		  "You can go to the upper\n class by accumulating wealth\n with more money.",
		  "You can learn skills\n with study points that you obtain by level-up.",
		  "Purchase equipment\n for faster advancement on your equipment!", "Obtain an assistant and a buff\n that will help you with your game in stores!",
		  "You can be anything\n in this Class Society!\n Then, good luck!", "end" },
		{ "仕事を終えたら\n報酬が落ちてきます", string.Empty, string.Empty,
		  "落ちた金は時間が過ぎると\n自動で獲得できますが\nタップでさらに\nはやく得られます。",
		  "金がいっぱいになると\nそれ以上貯めることが\n出来ません。", "金庫を強化すると\nお金をもっと保管できます。\n金庫をアップグレード\nしましょう！",
		  string.Empty, string.Empty,
		  "貯めたお金で業務能力を\n強化しましょう。\n派遣社員をスカウト\nしてください！", string.Empty, string.Empty,
		  "お金をさらに多く\n貯めると財産を増やし\n上位クラスに行けます。",
		  "レベルアップ際に\n獲得する勉強ポイントで\n技術を学びましょう。",
		  "スピーディな昇給のために\n装備を購入してください！", "商店でゲームの役に立つ\n助力者とバフを得ましょう！",
		  "階級社会であなたは\n何にでもなれます！\nさ、楽しいお時間を\n過ごしてください！", "end" },
		{ "完成工作的話會得到獎勵", string.Empty, string.Empty,
		  "掉下來的錢過了一段時間\n會自動被撿起來\n點擊的話可以快速獲得唷",
		  "錢滿出來的話\n就不能繼續賺錢了", "強化金庫之後\n可以存更多的錢\n請升級金庫!",
		  string.Empty, string.Empty,
		  "賺來的錢可以\n強化工作能力\n請錄用約聘員工!", string.Empty, string.Empty,
		  "錢賺得越多\n就能增加財產\n晉升至上流階級",
		  "Level Up時獲得的學習Point\n可以鑽研技能",
		  "為了可以更快速的升級\n請購買裝備!", "請前往商店購買\n可以在遊戲裡幫助你的助手!",
		  "在階級社會裡\n你可以成為Somebody!\n那麼，祝你好運!", "end" },
		{ "作业完毕就会掉下奖励", string.Empty, string.Empty,
		  "经过一定时间\n会自动获取掉下的金币\n点击的话可以更快速获取",
		  "要是金库满了\n就梅办法继续累积金币喽", "强化金库的话\n就可以储存更多金币\n请升级金库吧！",
		  string.Empty, string.Empty,
		  "可以用收集的金币\n来强化业务能力\n请聘用約聘工吧！", string.Empty, string.Empty,
		  "收集到更多的金币\n财产变多\n也就可以往上升级",
		  "可以用升级时获得的学习点数\n钻研技术",
		  "为了快速升级\n请购买道具！", "请到商店购买可以帮助你的\n助手和效果吧！",
		  "在阶级社会里\n什么都能成真！\n祝你好运！", "end" },
		{ "La récompense est donnée lorsque vous finissez le travail.", string.Empty, string.Empty,
		  "L'argent tombé est recueilli automatiquement \n mais vous pouvez l'obtenir \n plus rapidement en le touchant.",
		  "Vous ne pouvez plus gagner d'argent \n si le coffre est plein.", "Vous pouvez économiser plus d'argent \n si vous renforcez votre coffre. \n Renforcez votre coffre!",
		  string.Empty, string.Empty,
		  "Vous pouvez renforcer les qualités de travail avec l'argent \n Embauchez les employés en CDD!", string.Empty, string.Empty,
		  "Vous pouvez aller dans la classe supérieure \n en accumulant de la richesse \n avec plus d'argent.",
		  "Vous pouvez apprendre les différents matériels \n avec des points d'études que vous obtenez par niveau.",
		  "Achetez des équipements \n pour une mise à niveau plus rapide!", "Obtenez un assistant et un buff dans le magasin, \n qui vous aideront avec votre jeu!",
		  "Vous pouvez être n'importe qui dans cette société de classes! \n Alors, bonne chance!", "end" },
		{ "Wenn du deine Arbeit beendet hast, fällt du deine Belohnung.", string.Empty, string.Empty,
		  "Fallendes Geld wird automatisch eingesammelt \n aber wenn du es berührst wird es schneller eingesammelt",
		  "Wenn dein Geld voll ist \n kannst du kein Geld mehr einsammeln.", "Wenn du dein Geldschank verstärkst \n kannst du mehr Geld speichern!",
		  string.Empty, string.Empty,
		  "Du kannst deine \n Arbeiterfähigkeiten verstärken, mit deinem gesammeltem Geld. \n stell einpaar Teilzeitarbeiter ein!", string.Empty, string.Empty,
		  "Mit mehr Geld, \n kannst du dein Vermögen erweitern \nund in eine höher Klasse aufsteigen.",
		  "Du kannst mit Lern Punkten deine Fähigkeiten verbessern \n diese erhälst du beim hoch Leveln.",
		  "Kaufe dir Ausrüstung um schneller \n eine Berförderung zu erhalten!", "Erhalte einen Assitentn um einen Booster im Geschäft zu erhalten\n das wird die Helfen im Spiel",
		  "In dieser Klassengesellschaft \n kannst du alles werden! \n Na dann, Viel Glück!", "end" },
		{ "Cuando termines tu trabajo, se te dará una recompensa.", string.Empty, string.Empty,
		  "El dinero caído se recolecta automáticamente \n cuando el tiempo pasa, \n pero lo puedes recolectar más rápido tocándolo.",
		  "No puedes ganar más dinero \n si la capacidad de dinero está llena.", "Puedes ahorrar más dinero \n si fortaleces tu seguridad. \n ¡Mejora tu seguridad!",
		  string.Empty, string.Empty,
		  "Puedes fortalecer \n tu habilidad de trabajo con tu dinero recolectado. \n ¡Contrata algunos trabajadores irregulares!", string.Empty, string.Empty,
		  "Con más dinero, \n puedes acumular riqueza \n e ir a una Clase Alta.",
		  "Puedes aprender habilidades con los Puntos de Estudio \n obtenidos subiendo de nivel.",
		  "¡Compra equipo para un avance \n más rápido en tus mejoras!", "¡Obtén un assistente y un compañero \n que te ayudará en el juego!",
		  "¡Puedes ser lo que sea \n en esta Sociedad de Clases! \n ¡Ahora entonces, buena suerte!", "end" }
	};

	#endregion

	#region 최근 추가 

	#region 업적 관련

	/// <summary>
	/// Achievement screen labels, six columns: 0 daily achievements, 1 accumulated work, 2 free
	/// charging centre, 3 bonus mission, 4 the claim-reward button, 5 the reward-claimed state.
	/// Columns 0, 1 and 3 line up with the three entries of ACHIEVEMENT_COMP_TITLE, which announce
	/// completion of the same three groups. Columns 4 and 5 are two states of one button, so both
	/// need to fit the same width.
	/// </summary>
	static public string[,] ACHIEVEMENT_TITLE = {
		{ "일일 업적", "누적 업무", "무료 충전소", "보너스 미션", "보상 받기", "보상 완료" },
		{ "Daily Achievement", "Accumulated Work", "Free Charging Center", "Bonus Mission", "Getting Rewards", "Rewards Complete" },
		{ "1日業績", "累積業務", "無料チャージ", "ボーナスミッション", "報酬", "受領完了" },
		{ "每日成就", "累計工作", "免費加值站", "Bonus任務", "領取獎勵", "領取完畢" },
		{ "每日成就", "累积业务", "免费加值站", "红利任务", "接收奖励", "领取完毕" },
		{ "Tâche journalière", "Tâches accumulées", "Centre de rechargement gratuit", "Mission supplémentaire", "Récupérer les récompences", "Récompences offertes" },
		{ "Tägliche Errungenschaft", "Verbleibende Arbeit", "Kostenlose Aufladestation", "Bonus Mission", "Erhalte Belohnungen", "Belohnungen beendet" },
		{ "Logro Diario", "Trabajo Acumulado", "Centro de Carga Gratuito", "Misión Extra", "Obtén Recompensa", "Recompensas Completadas" }
	};

	/// <summary>
	/// 업적 이름 배열
	/// </summary>
	static public string[,] ACHIEVEMENT_NAME = {
		{ "돈 #번 줍기", "돈 # 모으기", "피버타임 #번 즐기기", "보물상자 #번 열기", "모든 일일 업적 완료", "무료충전소 이용하기", "짧은 영상보기" },
		{ "Collect Money For #Times", "Gather # Of Money", "Enjoy Fever Time For #Times", "Open Treasure Box For #Times", "Every Daily Achievement Complete", "Use Free Charging Center", "Watch Short Video" },
		{ "お金 #回 拾う", "お金 # 集める", "フィーバータイム#回 楽しむ", "お宝箱 #回 開ける", "全ての1日業績完了", "無料チャージ 利用する", "短い動画を見る" },
		{ "撿了#次錢", "賺到#錢", "享受了#次Fever Time", "打開了#次寶物箱", "完成所有每日成就", "利用免費加值站", "觀看一段廣告" },
		{ "捡金币#次", "收集金币#", "享受狂热时段#次", "打开宝物箱#次", "完成所有每日成就", "使用免费加值站", "观看短片" },
		{ "Ramasser de l'argent pour # fois", "Gagner # d'argent", "Profiter de Fever Time pour # fois", "Ouvrir le coffret d'or pour # fois", "Toutes les tâches journalières sont accomplies.", "Aller au centre de rechargement gratuit", "Regarder une vidéo courte" },
		{ "Geld #mal einsammeln", "# Geld sammeln", "Fever Time #mal genießen", "Schatztruhe #mal öffnen", "Alle täglichen Errungenschaften vollendet", "Kostenlose Aufladestation verwenden", "Kurzes Video anschauen" },
		{ "Recolectar de Dinero # Veces", "Juntar # de Dinero", "Disfrutar Tiempo de Fiebre por # Veces", "Abrir Caja del Tesoro # Veces", "Todos los Logros Diarios Conseguidos", "Usar Centro de Carga Gratuito", "Ver Video Corto" }
	};

	/// <summary>
	/// 업적 이름 배열
	/// </summary>
	static public string[,] ACHIEVEMENT_CLASS_TITLE = {
		{ "오렌지 클래스로 진급하기", "옐로우 클래스로 진급하기", "그린 클래스로 진급하기", "블루 클래스로 진급하기", "브론즈 클래스로 진급하기", "실버 클래스로 진급하기", "골드 클래스로 진급하기", "플레티넘 클래스로 진급하기", "다이아 클래스로 진급하기", "다이아 클래스로 진급하기" },
		{ "Promote To Orange Class", "Promote To Yellow Class", "Promote To Green Class", "Promote To Blue Class", "Promote To Bronze Class", "Promote To Silver Class", "Promote To Gold Class", "Promote To Platinum Class", "Promote To Dia Class",  "Promote To Dia Class" },
		{ "ORANGE CLASSに進級する", "YELLOW CLASSに進級する", "GREEN CLASSに進級する", "BLUE CLASSに進級する", "BRONZE CLASSに進級する", "SILVER CLASSに進級する", "GOLD CLASSに進級する", "PLATINUM CLASSに進級する", "DIA CLASSに進級する",  "DIA CLASSに進級する" },
		{ "升級至ORANGE階級", "升級至YELLOW階級", "升級至GREEN階級", "升級至BLUE階級", "升級至BRONZE階級", "升級至SILVER階級", "升級至GOLD階級", "升級至PLATINUM階級", "升級至DIA階級", "升級至DIA階級" },
		{ "升级为橘色等级", "升级为黄色等级", "升级为绿色等级", "升级为蓝色等级", "升级为青铜等级", "升级为白银等级", "升级为黄金等级", "升级为优质等级", "升级为钻石等级", "升级为钻石等级" },
		{ "Montée en Classe Orange", "Montée en Classe Jaune", "Montée en Classe Vert", "Montée en Classe Bleu", "Montée en Classe Bronze", "Montée en Classe Argent", "Montée en Classe Or", "Montée en Classe Platinum", "Montée en Classe Diamant", "Montée en Classe Diamant" },
		{ "Beförderung in die Orangene Klasse", "Beförderung in die Gelbe Klasse", "Beförderung in die Grüne Klasse", "Beförderung in die Blaue Klasse", "Beförderung in die Bronze Klasse", "Beförderung in die Silber Klasse", "Beförderung in die Gold Klasse", "Beförderung in die Platin Klasse", "Beförderung in die Diamand Klasse", "Beförderung in die Diamand Klasse" },
		{ "Avanzar a Clase Naranja", "Avanzar a Clase Amarilla", "Avanzar a Clase Verde", "Avanzar a Clase Azul", "Avanzar a Clase Bronce", "Avanzar a Clase Plateada", "Avanzar a Clase Dorada", "Avanzar a Clase Platino", "Avanzar a Clase Diamante", "Avanzar a Clase Diamante" }
	};

	/// <summary>
	/// 업적 업적달성 텍스트
	/// </summary>
	static public string[,] ACHIEVEMENT_COMP_TITLE = {
		{ "일일 업적 달성!", "누적 업적 달성!", "보너스 미션 달성!" },
		{ "Daily Achievement Accomplished!", "Accumulated Work Accomplished!", "Bonus Mission Accomplished!" },
		{ "1日業績 達成！", "累積業績 達成！", "ボーナスミッション達成！" },
		{ "達成每日成就!", "達成累計成就!", "達成Bonus任務!" },
		{ "完成每日成就！", "完成累积成就！", "完成红利任务！" },
		{ "Tâches journalières accomplies!", "Tâches accumulées accomplies!", "Mission supplémentaire accomplie!" },
		{ "Tägliche Errungenschaft vollendet!", "Verbleibende Arbeit vollendet", "Bonus Mission vollendet" },
		{ "¡Logro Diario Conseguido!", "¡Trabajo Acumulado Conseguido!", "¡Misión Extra Cumplida!" }
	};

	/// <summary>
	/// 업적 달성시 지급 멘트
	/// </summary>
	static public string[,] ACHIEVEMENT_COMP_MENT = {
		{ "돈 #번 줍기를 달성하였습니다.\n보상을 받으세요!", 
		  "돈 # 모으기를 달성하였습니다.\n보상을 받으세요!", 
		  "피버타임 #번 즐기기를 달성하였습니다.\n보상을 받으세요!", 
		  "보물상자 #번 열기를 달성하였습니다.\n보상을 받으세요!", 
		  "모든 일일 업적을 달성하였습니다.\n보상을 받으세요!", 
		  "클래스 승급하기를 달성하였습니다.\n보상을 받으세요!", 
		  "무료 충전소 이용하기를 달성하였습니다.\n보상을 받으세요!", 
		  "짧은 영상보기를 달성하였습니다.\n보상을 받으세요!" },

		 { "You have achieved collecting money for #times.\n Get rewards!", 
		  "You have achieved gathering # of money.\n Get rewards!", 
		  "You have achieved enjoying fever time for #times.\n Get rewards!", 
		  "You have achieved opening treasure box for #times.\n Get rewards!", 
		  "You have achieved every daily achievement.\n Get rewards!", 
		  "You have achieved promoting to class.\n Get rewards!", 
		  "You have achieved using free charging center.\n Get rewards!", 
		  "You have achieved watching short video.\n Get rewards!" },

		{ "金#回拾うを達成しました\n報酬を受け取ってください！", 
		  "金#集めるを達成しました\n報酬を受け取ってください！", 
		  "フィーバータイム#回楽しむ\nを達成しました\n報酬を受け取ってください！", 
		  "お宝箱#回開けるを達成しました\n報酬を受け取ってください！", 
		  "全ての1日業績を達成しました\n報酬を受け取ってください！", 
		  " CLASSに昇給するを達成しました\n報酬を受け取ってください！", 
		  "無料チャージ利用するを達成しました\n報酬を受け取ってください！", 
		  "短い動画を見るを達成しました\n報酬を受け取ってください！" },

		{ "達成撿錢#次\n請領取獎勵!", 
		  "達成賺到#錢\n請領取獎勵!", 
		  "達成享受Fever Time#次\n請領取獎勵!", 
		  "達成打開寶箱#次\n請領取獎勵!", 
		  "達成所有每日成就\n請領取獎勵!", 
		  "達成階級升級了\n請領取獎勵!", 
		  "達成利用免費加值站任務\n請領取獎勵!", 
		  "達成觀看廣告任務\n請領取獎" },

		{ "完成捡金币#次数\n请领取奖励！", 
		  "完成收集金币#\n请领取奖励！", 
		  "完成享受狂热时段#次\n请领取奖励！", 
		  "完成打开宝物箱#次\n请领取奖励！", 
		  "完成所有每日成就\n请领取奖励！", 
		  "升级成功\n请领取奖", 
		  "完成使用免费加值站任务\n请领取奖励！", 
		  "完成观看短片\n请领取奖励！" },

		{ "Vous venez d'accomplir de ramasser de l'argent pour # fois. \n Récupérez votre récompense! ", 
		  "Vous venez d'accomplir de gagner de l'argant de # . \n Récupérez votre récompense!", 
		  "Vous venez d'accomplir de profiter Fever Time pour # fois.\n Récupérez votre récompense!", 
		  "Vous venez d'accomplir d'ouvrir les coffrets pour # fois.\n Récupérez votre récompense!", 
		  "Vous avez accompli toutes les tâches journalières. \n Récupérez votre récompense!", 
		  "Vous venez d'atteindre à la Classe #. \n Récupérez votre récompense!", 
		  "Vous venez d'accomplir la mission d'utiliser le Centre de rechargement gratuit.\n Récupérez votre récompense!", 
		  "Vous venez d'accomplir la mission de regarder une vidéo courte.\n Récupérez votre récompense!" },

		{ "Du hast #mal Geld eingesammeln geschafft. \n Erhalte deine Belohnungen!", 
		  "Du hast #mal Geld sammeln geschafft. \n Erhalte deine Belohnungen!", 
		  "Du hast #mal Fever Time genießen geschafft. \n Erhalte deine Belohnungen!", 
		  "Du hast #mal Schatztruhen öffnen geschafft. \n Erhalte deine Belohnungen!", 
		  "Du hast alle deine täglichen Errungenschafften vollendet. \n Erhalte deine Belohnungen!", 
		  "Du hast die Beförderung in eine höher Klasse geschafft. \n Erhalte deine Belohnungen!", 
		  "Du hast das Verwenden der kostenlosen Aufladenstation geschafft. \n Erhalte deine Belohnungen!", 
		  "Du hast das Anschauen des kurzen Videos geschafft. \n Erhalte deine Belohnungen" },

		{ "Has logrado recolectar dinero # veces. \n ¡Obtén recompensas!", 
		  "Has logrado juntar # de dinero. \n ¡Obtén recompensas!", 
		  "Has logrado disfrutar tiempo de fiebre # veces. \n ¡Obtén recompensas!", 
		  "Has logrado abrir caja del tesoro # veces. \n ¡Obtén recompensas!", 
		  "Has conseguido todos los logros diarios. \n ¡Obtén recompensas!", 
		  "Has logrado una promoción de clase. \n ¡Obtén recompensas!", 
		  "Has logrado usar centro de carga gratuito. \n ¡Obtén recompensas!", 
		  "Has logrado ver video corto. \n ¡Obtén recompensas!" }
	};

	/// <summary>
	/// 쿠폰 멘트
	/// </summary>
	static public string[,] COUPON_MENT= {
		 { "쿠폰번호 입력", "[2A1B13FF]쿠폰번호를 입력해주세요.\n[F2A17BFF](인터넷 연결 상태를 확인해주세요.)[-][-]", "쿠폰 보상이 지급되었습니다." } ,
		 { "enter coupon numbers", "[2A1B13FF]Please write your coupon numbers.\n[F2A17BFF](Please check your internet connection status.)[-][-]", "Coupon Reward Has Been Given." } ,
		 { "クーポン入力", "[2A1B13FF]クーポン番号を入力してください。\n[F2A17BFF]（ネット環境を確認してください）[-][-]", "クーポン報酬を受け取りました" } ,
		 { "輸入優惠券序號", "[2A1B13FF]請輸入優惠券序號\n[F2A17BFF](請先確認網路連線狀態)[-][-]", "已領取優惠券獎勵" } ,
		 { "输入优惠卷序号", "[2A1B13FF]请输入优惠卷\n[F2A17BFF](请确认网络连线状态)[-][-]", "领取优惠卷奖励" } ,
		 { "Entrez le numéro de coupon.", "[2A1B13FF]Veuillez entrer votre numéro de coupon.\n [F2A17BFF](Veuillez vérifier la connexion Internet.)[-][-]", "Récompense coupon est offerte." } ,
		 { "Gutscheincode einlösen", "[2A1B13FF]Bitte gib dein Gutscheincode ein. \n [F2A17BFF](Bitte überprüfe dein Verbindung.)[-][-]", "Gutschein Belohung wurden zugestellt." } ,
		 { "Ingresar números de cupón", "[2A1B13FF]Por favor ingresa tus números de cupón. \n [F2A17BFF](Por favor comprueba tu estado de conexión a internet.)[-][-]", "Cupón de Recompensa proporcionado." } 
	};

	/// <summary>
	/// 보석부족 시 충전으로 이동 멘트
	/// </summary>
	static public string[] JEWEL_LACK_MENT = {
		"[272525FF]보석이 부족합니다.\n[2C93E3FF]무료 충전 방법을 확인할까요?[-][-]", 
		"[272525FF]You're lack of gems.\n[2C93E3FF]Should we check a free charging way?[-][-]", 
		"[272525FF]宝石が足りないです。\n[2C93E3FF]無料チャージ方法を確認しますか？[-][-]", 
		"[272525FF]寶石不足唷\n[2C93E3FF]請前往免費加值站吧[-][-]", 
		"[272525FF]宝石不足\n[2C93E3FF]要去免费加值站看看吗？[-][-]",
		"[272525FF]Il n'y a plus de gemme.\n [2C93E3FF]Voulez-vous savoir comment recharger gratuitement? [-][-]",
		"[272525FF]Du hast nicht genug Kristalle. \n [2C93E3FF]Möchtest du dich nach einer kostenfreie Auflademethode umschauen?[-][-]",
		"[272525FF]No tienes Gemas suficientes. \n [2C93E3FF]¿Quieres comprobar una forma de carga gratuita?[-][-]"
	};

	/// <summary>
	/// Prompt shown when saved data already exists on the linked social account, with three
	/// columns: 0 the question, 1 the load button and 2 the save button. The question puts the load
	/// option and the save option in separate colour tags, so each choice is coloured differently.
	/// The two buttons follow the order in which the question names the options. Load is column 1
	/// and save is column 2 in every row.
	/// </summary>
	static public string[,] FACEBOOK_MENT = {
		 { "[272525FF]페이스북에 저장 되어 있는 데이터가 있습니다.\n[2E46B5FF]저장 되어 있는 데이터를 불러오시겠습니까[-]?\n아니면 [C4220FFF]현재 데이터를 저장하시겠습니까?[-][-]", "불러오기", "저장하기" },
		 { "[272525FF]There is a data saved in your Facebook.\n[2C93E3FF]Do you want to load the save file?[-]\n Or do you want to save the [C4220FFF]current data?[-][-]", "Load", "Save" },
		 { "[272525FF]Facebookにセーブされているデータがあります。\n[2E46B5FF]セーブデータを読み込みますか？[-]?\nそれとも、[C4220FFF]現在のデータをセーブしますか？[-][-]", "読み込む", "セーブ" },
		 { "[272525FF]已有遊戲資料儲存在臉書內\n[2E46B5FF]確定要匯入儲存的遊戲資料嗎[-]?\n還是[C4220FFF]要儲存目前的遊戲資料呢?[-][-]", "匯入", "儲存" },
		 { "[272525FF]有脸书储存数据\n[2E46B5FF]要下载储存的数据吗？[-]\n还是储存[C4220FFF]当前数据？[-][-]", "下载", "储存" },
		 { "[272525FF]Les données sont sauvegardées sur votre compte Facebook.\n [2C93E3FF]Voulez-vous lire le fichier sauvegardé?[-]\n Ou voulez-vous sauvegarder [C4220FFF]les données actuelles?[-][-]", "Lire", "Sauvegarder" },
		 { "[272525FF]Bei Facebook gibt es gespeicherte Daten. \n [2C93E3FF]Möchtest du diese Daten aufrufen?[-] \n Oder möchtest du [C4220FFF]die jetztigen Daten speichern?[-][-]", "Laden", "Speichern" },
		 { "[272525FF]Hay datos guardados en tu Facebook. \n [2C93E3FF]¿Quieres cargar el archivo guardado?[-] \n ¿O quieres [C4220FFF]guardar los datos actuales?[-][-]", "Cargar", "Guardar" }
	};

	/// <summary>
	/// 포스트할때 토스트 메시지
	/// </summary>
	static public string[] TOST_MENT = {
		 "참여 완료되었습니다.",
		 "Your Participation Has Been Completed.",
		 "参加完了しました",
		 "參與完畢",
		 "参与完毕",
		 "Votre participation est faite.", "Erfolgreiche Teilnahme.", "Tu participación ha sido completada." 
	};
	/// <summary>
	/// 비디오 실패
	/// </summary>
	static public string[] VIDEO_FAIL_MENT = {
		"광고가 없어요ㅜ\n잠시 후 다시 시도해보세요.",
		"There is no advertisement left.\n Please try again next time.", 
		"視聴できる広告がありません。\nしばらくしてもう一度確認ください。", 
		"已經沒有可觀看的廣告TT\n請稍候再試一次", 
		"没广告了呢呜呜\n请稍后再试",
		"Il n'y a plus de publicité. \n Veuillez essayer ultérieurement.", 
		"Keine Werbung mehr übrig.. \n Versuche es später nochmal.", 
		"No hay más anuncios... \n Intenta de nuevo más tarde." 
	};

	/// <summary>
	/// 트위터 팝업
	/// </summary>
	static public string[,] TWITTER_SHARE_MENT = {
		 { "노가다 게임 계급사회에서\n@를(을) 구매하였습니다.\n#계급사회 #fenrero #노가다 #신분상승 ▶ https://share.example/kr",
		  "레드 클라스에서 다이아 클라스까지!\n노력만 하면 뭐든 다 될 수 있는 계급 사회에서\n당신도 다이아 클라스가 될 수 있습니다.\n#계급사회 #fenrero #노가다 #신분상승 ▶ https://share.example/kr" },
		 { "You have purchased @ in repeated work game Class Society\n.\n#Class Society #fenrero #repeatedwork #statusupgrade ▶ https://share.example/app",
		  "From Red class to Dia class!\n You can be in a Dia class\n in this Class Society that turns you into anything you want with efforts.\n#Class Society #fenrero #repeatedwork #statusupgrade ▶ https://share.example/app"  },
		 { "クリッカーゲーム、階級社会で\n@を購入しました。\n#階級社会 #fenrero #クリッカー #身分上昇 ▶ https://share.example/app",
		  "RED CLASSからDIA CLASSまで！\n努力すれば何でもできる階級社会で\nあなたもDIA CLASSになれます。\n#階級社会 #fenrero #クリッカー #身分上昇 ▶ https://share.example/app"  },
		 { "在階級社會\n購買了@\n #階級社會 #fenrero #苦工 #提升身分 ▶ https://share.example/app",
		  "從最底層的RED階級到DIA階級!\n在只要努力工作的話就有機會實現的階級社會裡\n你也可以成為DIA階級的\n #階級社會 #fenrero #苦工 #提升身分 ▶https://share.example/app"  },
		 { "在劳动游戏阶级社会中\n购买了@\n#阶级社会 #fenrero #劳动 #身份上升 ▶ https://share.example/app",
		  "从红色等级到钻石等级！\n只要努力都能达成的阶级社会\n你也能成为钻石等级\n#阶级社会 #fenrero #劳动 #身份上升 ▶https://share.example/app"  },
		 { "Vous avez acheté @ \n au jeu vidéo 'Société de Classes'.\n #SociétédeClasses #fenrero ▶ https://share.example/app",
		  "De la Classe Rouge à la Classe Diament!\n Vous pouvez faire partie de la Classe Diamant.\n #SociétédeClasses #fenrero ▶ https://share.example/app" },
		 { "Du hast dir in Klassengesellschaft, ein Farmgame, \n @ erworben. \n #Klassengesellschaft #fenrero #farmgame  ▶ https://share.example/app",
		  "Von der roten Klasse zur Diamanten Klasse! \n #Klassengesellschaft #fenrero #farmgame  ▶ https://share.example/app" },
		 { "Has comprado @ \n en Juego Clicker, SociedaddeClases. \n #Sociedad de Clases #fenrero ▶ https://share.example/app",
		  "En una Sociedad de Clases, es posible convertirte en lo que quieras si trabajas duro. \n #SociedaddeClases #fenrero  ▶ https://share.example/app" }
	};

	/// <summary>
	/// 번역 팝업 텍스트
	/// </summary>
	static public string[,] TRANSLATION_MENT = {
		{ "#보석이 지급되었습니다.", "조력자와 보석이 지급되었습니다.", "정규직이 지급되었습니다.", "정규직과 보석이 지급되었습니다.", "공부포인트500p + 보석2000개가\n지급되었습니다.", "황금 장비 패키지 구매 완료" },
		{ "#gems are given.", "Assistant and gem are given.", "Regular worker is given.", "Regular worker and gem ar given.", "500 study points + 2000 gems\n are given.", "Gold Equipment Package Purchase Complete" },
		{ "#宝石 支給されました", "助力者と宝石が支給されました", "正社員が支給されました", "正社員と宝石が支給されました", "勉強ポイント500P＋宝石2000コが\n支給されました", "黄金装備セットの購入完了" },
		{ "已獲得寶石#", "已獲得助手和寶石", "已獲得正職員工", "已獲得正職員工和寶石", "已獲得\n學習Point500p+寶石2000個", "黃金裝備組合包已購買完畢" },
		{ "获得#颗宝石", "获得助手和宝石", "获得正职员工", "获得正职员工和宝石", "获得学习点数500p + 2000颗宝石", "黄金装备套组购买完毕" },
		{ "# Les gemmes sont offertes.", "L'assistant(e) et les gemmes sont offert(e)s.", "Un(e) employé(e) en CDI est offert(e).", "Un(e) employé(e) en CDI et les gemmes sont offerts.", "Les 500 points d'études + 2000 gemmes \n sont offerts.", "Achat d'un ensemble d'équipement d'or complet" },
		{ "#Kristalle wurden zugestellt.", "Assistent und Kristalle wurden zugestellt.", "Festangestellter wurde zugestellt.", "Festangestellter und Kristalle wurden zugestellt.", "Lern-Punkte 500 + 2000 Kristalle \n wurden zugestellt.", "Einkauf für goldenes Ausrüstungspaket war erfolgreich" },
		{ "# Gemas proporcionadas.", "Asistente y Gema proporcionados.", "Trabajador regular proporcionado.", "Trabajador regular y Gema proporcionados.", "500 puntos de estudio + 2000 Gemas \n proporcionados.", "Compra del Paqute de Equipo de Oro Completada" }
	};

	/// <summary>
	/// 업무 멘트
	/// </summary>
	static public string[] JOB_NAME = {
		"직업:", 
		"JOB:", 
		"職業:", 
		"職業:", 
		"职业:", 
		"Métier:", 
		"Beruf:", 
		"Trabajo:"
	};

	/// <summary>
	/// Per-tap gold line in two forms. Column 0 has @ for the gold per tap, # for a bonus in a
	/// second colour, and &amp; for storage capacity. Column 1 is the same line without the bonus
	/// segment and its #, so replacing # there leaves the text unchanged. For example, English
	/// column 0 with @ as 120, # as 30 and &amp; as 5000 reads "Obtained gold for 1 Time + 120  +30
	/// / Gold storage:5000".
	/// </summary>
	static public string[,] ONE_GOLD_MENT = {
		{ "[F1E755FF]1회 획득 골드 +@ [FF4141FF]+#[-] / [FF8A4AFF]골드 저장량:&[-]", "[F1E755FF]1회 획득 골드 +@ / [FF8A4AFF]골드 저장량:&[-]" },
		{ "[F1E755FF]Obtained gold for 1 Time + @  [FF4141FF]+#[-] / [FF8A4AFF]Gold storage:&[-]", "[F1E755FF]Obtained gold for 1 Time + @ / [FF8A4AFF]Gold storage:&[-]" },
		{ "[F1E755FF]1回 獲得 ゴールド +@  [FF4141FF]+#[-] / [FF8A4AFF]ゴールド保管量:&[-]", "[F1E755FF]1回 獲得 ゴールド +@ / [FF8A4AFF]ゴールド保管量:&[-]" },
		{ "[F1E755FF]1次獲得金幣量 +@ [FF4141FF]+#[-] / [FF8A4AFF]金幣儲存量:&[-]", "[F1E755FF]1次獲得金幣量 +@ / [FF8A4AFF]金幣儲存量:&[-]" },
		{ "[F1E755FF]1次获得金币 + @  [FF4141FF]+#[-] / [FF8A4AFF]金币储存量&[-]", "[F1E755FF]1次获得金币 + @ / [FF8A4AFF]金币储存量&[-]" },
		{ "[F1E755FF]Or obtenu en 1 fois +@ [FF4141FF]+#[-] / [FF8A4AFF]Capacité de stockage d'or :&[-]", "[F1E755FF]Or obtenu en 1 fois +@ / [FF8A4AFF]Capacité de stockage d'or:&[-]" },
		{ "[F1E755FF]1 mal Gold erhalten +@ [FF4141FF]+#[-] / [FF8A4AFF]Gold Speichermenge:&[-]", "[F1E755FF]1 mal Gold erhalten +@ / [FF8A4AFF]Gold Speichermenge:&[-]" },
		{ "[F1E755FF]Oro obtenido en 1 intento +@ [FF4141FF]+#[-] / [FF8A4AFF]Almacenamiento de Cantidad de Oro:&[-]", "[F1E755FF]Oro obtenido en 1 intento +@ / [FF8A4AFF]Almacenamiento de Cantidad de Oro:&[-]" },
	};

	#endregion

	/// <summary>
	/// Single word for advancement to the next class, one entry per language, with no markers or
	/// tags. It names the same action as the prompts in CLASS_UP_POPUP_MENT and the class names in
	/// CLASS_NAME, but as a short label suited to a button or title. The Japanese and Chinese
	/// entries are two characters long, while the European ones are single words, so the widths
	/// stay small in every row.
	/// </summary>
	static public string[] CLASS_UP = {
		"승급", "Advancement", "昇給", "升級", "升级", "Promotion", "Beförderung", "Avance"
	};

	/// <summary>
	/// Footnote that a 10 percent VAT is added by store policy. The rate is written literally in
	/// every entry, with no # marker, and none of the price tables includes it in its text. If the
	/// rate changes, all eight entries have to change together. Every entry begins with an
	/// asterisk, and in the Korean row that matches the footnote style of the last column of
	/// EQUIPMENT_BUY_POPUP_MENT.
	/// </summary>
	static public string[] STORE_TIP_MENT = {
		"*스토어 정책으로 10%의 부가가치세가 부가됩니다.", 
		"*10% VAT will be added for app store policy.", 
		"*ストアの政策により、10%の付加価値税がつきます。", 
		"*為配合商店政策故增加稅額10%", 
		"*由于游戏商店政策将附加10%附加税", 
		"*10% de TVA seront ajoutés selon la politique du magasin.", "*Wegen der Store-Richtlinen werden 10% Mehrwertsteuer dazugerechnet.", "*10% de IMPUESTO será añadido debido a la política de la tienda." 
	};

	/// 비행장
	static public string[,] NEXT_NAME = { 
		{ "<< 비행장", "주차장 >>", "재산 >>", "<< 재산"},
		{ "<< Airfield", "Parking lot >>", "Property >>", "<< Property"},
		{ "<< 飛行場", "駐車場 >>", "財産 >>", "<< 財産"},
		{ "<< 停機坪", "停車場 >>", "財產 >>", "<< 財產"},
		{ "<< 停机坪", "停车场 >>", "财产 >>", "<< 财产"},
		{ "<<Aérodrome", "Parking >>", "Biens>>", "<< Biens" },
		{ "<< Flughafen", "Parkplatz >>", "Vermögen >>", "<< Vermögen" },
		{ "<<Aeródromo", "Estacionamiento >>", "Propiedad >>", "<< Propiedad" },
	};

	#endregion
	#region 게임 최종 업데이트 추가
	/// <summary>
	/// Mixed status messages, four columns: 0 invalid coupon code, 1 a note in a colour tag that
	/// data saves automatically, 2 login succeeded, 3 data restore finished. The columns do not
	/// belong to one screen, so the index has to be chosen by meaning. Column 1 breaks across two
	/// lines in the Traditional Chinese, French, German and Spanish rows, so its label must allow
	/// two lines in those languages.
	/// </summary>
	static public string[,] COUPON_CODE_MENT = {
		{ "쿠폰 코드가 올바르지 않습니다", "[EDFFB8FF]데이터는 자동으로\n저장됩니다[-]", "로그인 되었습니다", "데이터 복구가 완료되었습니다." },
		{ "Invalid coupon number. Please try again.", "[EDFFB8FF]Data saved automatically.[-]", "Log-in successful.", "Data loading complete."},
		{ "正しいクーポンコードを\n入力してください", "[EDFFB8FF]データは自動でセーブされます[-]", "ログイン完了", "データの復元を完了いたしました" },
		{ "優惠劵序號錯誤", "[EDFFB8FF]遊戲資料將會\n自動儲存[-]", "已登入", "遊戲資料已修復完" },
		{ "优惠卷序号错误", "[EDFFB8FF]自动储存游戏数据[-]", "已登入", "数据恢复完毕" },
		{ "Ce code n'est pas correct.", "[EDFFB8FF]Le jeu sera automatiquement \n sauvegardé.[-]", "Vous êtes connecté.", "Les données ont été restaurées." },
		{ "Falscher Coupon Code.", "[EDFFB8FF]Daten werden automatisch \n gespeichert.[-]", "Du hast dich eingeloggt.", "Deine Daten wurden wiederhergestellt." },
		{ "Código de cupón incorrecto.", "[EDFFB8FF]Los datos serán guardados \n automáticamente.[-]", "Has iniciado sesión.", "Los datos han sido restaurados." }
	};

	/// <summary>
	/// Event reward messages, two columns: 0 for gold and 1 for gems, each with # for the amount.
	/// For example, 200 in English column 1 gives "You won 200 gems" followed by "for the event
	/// rewards." on the next line. The French, German and Spanish rows put # at the start, so the
	/// number leads the sentence in those languages, while the Korean and Japanese rows place it in
	/// the middle.
	/// </summary>
	static public string[,] EVENT_MENT = {
		{ "이벤트 보상 #골드가\n지급되었습니다.", "이벤트 보석 #개가\n지급되었습니다." },
		{ "You won # golds\n for the event rewards.", "You won # gems\n for the event rewards."},
		{ "イベント報酬#ゴールドを \n受け取りました", "イベント 宝石#コを\n受け取りました"},
		{ "已獲得活動獎勵\n#金幣", "已獲得活動獎勵\n#寶石" },
		{ "获得活动奖励\n#金币", "获得活动奖励\n#颗宝石" },
		{ "# L'or a été fourni \n comme une rrécompense d'événement.", "# Les gemmes ont été fournies \n comme une récompense d'événement." },
		{ "# Gold wurde zugestellt", "# Kristall wurde zugestellt" },
		{ "# Oro ha sido proporcionado \n por Recompensa de Evento.", "# Gemas han sido proporcionadas \n por Recompensa de Evento." }
	};

	/// <summary>
	/// Warning shown before buying a single golden item. Column 0 is a short title and column 1 the
	/// body, which says that buying any one item makes the golden equipment package unavailable and
	/// asks whether to continue. The body highlights the package name in a second colour tag inside
	/// the outer tag. The Traditional Chinese title is the English word Wait!, so the title column
	/// is not fully translated in every row.
	/// </summary>
	static public string[,] EQUIPMENT_WARNING_MENT = {
		{ "잠깐!", "[272525FF]황금 장비를 하나라도 구매하면\n[283DC4FF]황금 장비 패키지 상품[-]을 구매할 수 없어요\n이대로 구매를 진행하시겠습니까?[-]" },
		{ "Notice!", "[272525FF]If you buy one among the golden equipments,\n[283DC4FF]Golden equipment package[-] turns to be unable to purchase.\n Proceed?[-]"},
		{ "待って！", "[272525FF]黄金装備を一つでも購入すると\n[283DC4FF]黄金セット[-]が購入できません。\nこのまま購入しますか？ [-]"},
		{ "Wait!", "[272525FF]只要購買其中一個黃金裝備\n[283DC4FF]就不能購買黃金裝備組合包\n確定要購買嗎?[-]"},
		{ "等等！", "[272525FF]就算只购买一个黄金装备\n以后也无法购买[283DC4FF]黄金装备套组[-]\n要直接购买吗？[-]"},
		{ "Attendez!", "[272525FF] Si vous achetez au moins un des articles, vous ne pouvez pas acheter \n[283DC4FF] un Ensemble d'équipment d'or. \n Voulez-vous procéder à votre achat? [-]" },
		{ "Halt!", "[272525FF] Wenn du ein Goldenen Austrüstungsteil erwerbst \n[283DC4FF] kann das Goldene Ausrüstungspacket[-] nicht mehr erworben werden \n Möchtest du den Erwerb fortsetzen?[-]" },
		{ "¡Espera!", "[272525FF]Si compras al menos uno de los artículos, no podrás comprar el  \n[283DC4FF]Paquete de Equipo de Oro[-] después. \n ¿Quieres proceder con la compra?[-]" }
	};

	/// <summary>
	/// Message that the internet cannot be reached, asking the player to try again with a stable
	/// connection. Every entry has one \n between the two sentences. NETWORK_MENT covers the
	/// separate case of an unstable connection, so each of the two messages has its own text. No
	/// entry contains markers or colour tags.
	/// </summary>
	static public string[] NETWORK_ERROR_MENT = {
		"인터넷에 연결할 수 없습니다.\n인터넷상태가 원활한 곳에서 다시 시도해주십시오.",
		"Can not access to internet.\nPlease check your internet access.",
		"通信エラー\nネット環境をもう一度確認ください", 
		"無法連結網路，\n請在網路連線順暢的地方再次嘗試。", 
		"无法连结至网络\n请确保网络流畅重试一次",
		"Impossible de se connecter à internet. \n Essayez de nouveau après la vérification de votre connexion Internet.",
		"Du kannst dich nicht mit dem Internet verbinden. \n Versucht es bitte später, wenn deine Internetverbindung stabil ist.",
		"No se pudo conectar a internet. \n Por favor inténtalo después de comprobar el estado de tu conexión a internet."
	};
	#endregion
}
