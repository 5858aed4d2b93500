using UnityEngine;

/// <summary>
/// Wire ids shared with the server, so every number must match the server's table exactly;
/// renumbering or reusing a value breaks message dispatch even though this side still compiles. The
/// values are explicit, so member order here does not matter.
/// </summary>
public enum ProtoNameIds {
	NULL = 0,

	/// <summary>
	/// Ids are grouped in blocks by feature (login and bag below 100, stages from 100, missions
	/// from 170, mail from 200, guild from 1001, and so on). A new message of a feature normally
	/// goes in that feature's block.
	/// </summary>
	SC_LOGIN_REPLY = 2, // : 登陆返回 

	CS_LOGIN_OUT = 3, // : 登陆输出 

	CS_LOGIN_RECONNECTION = 4, // : 断线重连 

	SC_LOGIN_RECONNECTION_REPLY = 5, // : 断线重连返回 

	SC_PLAYER_BASE_INFO = 6, // : 玩家基础信息 

	SC_DELETE_ITEM = 7, // : 删除道具 

	CS_USE_ITEM = 8, // : 使用物品 

	CS_SELL_ITEM = 9, // : 出售物品 

	SC_BAG_EQUIPMENTS = 10, // : 装备背包列表 

	SC_BAG_EQUIPMENTS_ADD = 11, // : 装备背包添加 

	SC_BAG_EQUIPMENTS_UPDATE = 12, // : 装备背包更新 

	SC_BAG_OTHERS = 13, // : 道具背包列表 

	SC_BAG_OTHERS_ADD = 14, // : 道具背包添加 

	SC_BAG_OTHERS_UPDATE = 15, // : 道具背包更新 

	SC_LOGIN_REPEAT = 16, // : 登陆重复 

	CS_PLAYER_BASE_INFO_MODIFY = 17, // : 玩家基础信息改变 

	SC_PLAYER_BASE_INFO_MODIFY_BACK = 18, // : 玩家基础信息改变 

	SC_HEROES = 20, // : hero info of heros 

	SC_HEROES_ADD = 21, // : hero info of heros 

	SC_HEROES_UPDATE = 22, // : hero info of heros 

	SC_DELETE_HERO = 23, // : delete hero 

	CS_HERO_IN_WAR = 24,

	SC_HEROES_IN_WAR = 25,

	CS_EXCHANGE_HEROES = 26, // : exchange two heros' position of war 

	CS_HERO_TRUCE = 28, // : 战灵与英雄缔结契约 

	CS_ITEM_COMPOUND_REQ = 30, // : request for item compound 

	SC_ITEM_COMPOUND_REPLY = 31, // : 物品合成返回 

	CS_HERO_IN_WAR_PVP = 32, // : 抢地盘出阵 

	SC_HERO_IN_WAR_PVP_UPDATE = 33,

	CS_HERO_OTHER_QUERY = 34, // : 查询其他玩家 

	SC_HERO_OTHER_INFO_UPDATE = 35,

	SC_HERO_OTHER_IN_WAR_UPDATE = 36,

	CS_HERO_IN_WAR_PVP_ATTACK = 37, // : 抢地盘攻击 

	SC_HERO_IN_WAR_PVP_ATTACK_UPDATE = 38,

	CS_HERO_STRENGTHEN = 40, // : 英雄强化 

	SC_HERO_STRENGTHEN_RESULT = 41, // : 英雄强化结果 

	CS_HERO_ENCHANT_REQUEST = 42, // : 英雄附魔 

	CS_HERO_UPGRADE_PHASE_REQUEST = 43, // : 英雄升阶 

	CS_HERO_UPGRADE_STAR_REQUEST = 44, // : 英雄升星 

	SC_HERO_UPGRADE_STAR_REPLY = 45,

	SC_HERO_UPGRADE_PHASE_REPLY = 46,

	SC_HERO_ENCHANT_REPLY = 47,

	CS_HERO_SKILL_UPGRADE_REQUEST = 48,

	SC_HERO_SKILL_UPGRADE_REPLY = 49,

	CS_SHOP_BUY = 50, // : 购买商店物品请求 

	SC_UPDATE_SHOPITEMS_CONTROL = 51, // : 商店物品列表刷新 

	SC_SHOP_BUY_RESULT = 52, // : 购买商品返回 

	/// <summary>
	/// The server sends tip keys rather than display text, and the client translates them.
	/// </summary>
	SC_TIPS = 53, // : 服务器传来的tips，由客户端翻译 

	SC_BAG_SCROLL = 54, // : 卷轴背包列表 

	SC_BAG_SCROLL_ADD = 55, // : 卷轴背包添加 

	SC_BAG_SCROLL_UPDATE = 56, // : 卷轴背包更新 

	SC_UPDATE_SHOP_LIMIT_TIMES = 57, // : 更新商店限购次数 

	SC_SHOP_ITEMS_DISCOUNT = 58, // : 商店物品打折返回 

	CS_SHOP_DISCOUNT_BUY_REQUEST = 59, // : 购买商店打折物品请求 

	/// <summary>
	/// Marks the end of the login data burst; messages that depend on complete player state should
	/// wait for it.
	/// </summary>
	SC_LOGIN_PROTO_COMPLETE = 60, // : 登录协议完毕 

	SC_UPDATE_SHOP_ITEMS_DISCOUNT = 61, // : 商店物品打折返回 

	SC_TUITU_UPDATE = 100,

	CS_TUITU_ENTER = 101,

	SC_TUITU_ENTER_BACK = 102,

	CS_TUITU_KILL_MONSTER = 103,

	SC_TUITU_KILL_MONSTER_BACK = 104,

	CS_TUITU_KILL_MONSTER_CHECK = 105,

	/// <summary>
	/// 106 and 107 are skipped here, so the check reply is not request plus one.
	/// </summary>
	SC_TUITU_KILL_MONSTER_CHECK_BACK = 108,

	SC_TUITU_TIMES_UPDATE = 109,

	SC_TUITU_SWEEP_TIMES = 110,

	CS_TUITU_SWEEP = 111,

	SC_TUITU_SWEEP_REWARD = 112,

	SC_TUITU_ENTER_BACK_GUIDE = 113,

	SC_CHAPTER_S = 114, // : 章节列表 

	SC_ADD_CHAPTER = 115, // : 添加章节 

	SC_UPDATE_CHAPTER = 116, // : 更新章节 

	CS_DRAW_CHAPTER_REWARDS_REQUEST = 117, // : 领取章节宝箱奖励请求 

	SC_DRAW_CHAPTER_REWARDS_REPLY = 118, // : 领取章节宝箱奖励返回 

	CS_TUITU_SCENE_PASS = 119,

	SC_CHALLENGE_UPDATE = 120, // : 精英关卡挑战信息更新 

	CS_CHALLENGE_ENTER = 121, // : 精英关卡战斗进入 

	SC_CHALLENGE_ENTER_BACK = 122, // : 精英关卡战斗进入更新 

	CS_CHALLENGE_KILL_MONSTER = 123, // : 精英关卡关卡怪物击杀 

	SC_CHALLENGE_KILL_MONSTER_BACK = 124, // : 精英关卡关卡怪物击杀更新 

	CS_CHALLENGE_PASS = 125, // : 精英关卡单关卡通关 

	SC_CHALLENGE_PASS_BACK = 126, // : 精英关卡单关卡通关 

	SC_CHALLENGE_REWARD_FIXED = 127, // : 精英关卡固定奖励返回 

	SC_CHALLENGE_REWARD_EGG = 128, // : 精英关卡随机奖励返回 

	CS_CHALLENGE_STRENGTHEN_CHOISE = 129, // : 精英关卡英雄增益选择 

	CS_CHALLENGE_END = 130, // : 精英关卡通关结算 

	CS_CHALLENGE_RANK_QUERY = 131, // : 精英关卡排行榜查询 

	SC_CHALLENGE_RANK_UPDATE = 132, // : 精英关卡排行榜更新 

	SC_CHALLENGE_MONSTER_BASE = 133, // : 精英关卡怪物基础属性 

	CS_CHALLENGE_SWITCH_HERO = 134, // : 精英关卡切换英雄出战 

	CS_CHALLENGE_HERO_DEAD = 135, // : 精英关卡英雄死亡 

	SC_CHALLENGE_ARCHIVE = 136, // : archive 

	CS_CHALLENGE_READ_ARCHIVE = 137, // : read archive 

	SC_CHALLENGE_READ_ARCHIVE = 138, // : read archive reply 

	SC_OFFLINE_PVP_UPDATE = 140, // : 离线PVP对手信息 

	SC_OFFLINE_PVP_OBJECT_UPDATE = 141, // : 离线PVP更新对战对象 

	CS_OFFLINE_PVP_PROGRESS_QUERY = 142, // : 离线PVP查询进度 

	SC_OFFLINE_PVP_PROGRESS_UPDATE = 143, // : 离线PVP进度信息更新 

	CS_OFFLINE_PVP_START = 144, // : 离线PVP开始挑战 

	SC_OFFLINE_PVP_START_BACK = 145, // : 离线PVP挑战验证 

	CS_OFFLINE_PVP_KILL = 146, // : 离线PVP死亡英雄 

	SC_OFFLINE_PVP_KILL_BACK = 147, // : 离线PVP死亡英雄返回 

	CS_OFFLINE_PVP_END = 148, // : 离线PVP挑战结束 

	SC_OFFLINE_PVP_END_BACK = 149, // : 离线PVP挑战结束返回 

	CS_OFFLINE_PVP_RANK_QUERY = 150, // : 离线PVP排行榜查询 

	SC_OFFLINE_PVP_RANK_UPDATE = 151, // : 离线PVP排行榜更新 

	CS_OFFLINE_PVP_CONVERT = 152, // : 离线PVP 荣誉点兑换英雄 

	SC_OFFLINE_PVP_REWARD_NOTICE = 153, // : 离线PVP 领取奖励后增加排名提示 

	CS_OFFLINE_PVP_OBJECT_QUERY = 154, // : 离线PVP 查询对战对象信息 

	SC_OFFLINE_PVP_PROGRESS_RECEIVE_BACK = 155, // : 离线PVP 获取进度信息 

	SC_OFFLINE_PVP_RANK_PROMOTE_REWARD = 156, // : 离线PVP 排名上升随机宝箱 

	CS_OFFLINE_PVP_OBJECT_HERO_QUERY = 157, // : 离线PVP查询对战英雄信息 

	SC_OFFLINE_PVP_OBJECT_HERO_UPDATE = 158, // : 离线PVP推送对战英雄信息 

	CS_OFFLINE_PVP_BATTLE_SCORE_QUERY = 159, // : 离线PVP查询战力列表 

	SC_OFFLINE_PVP_BATTLE_SCORE_UPDATE = 160, // : 离线PVP推送战力列表 

	SC_MISSION = 170, // : 任务列表 

	SC_MISSION_UPDATE = 171, // : 任务更新 

	SC_MISSION_ADD = 172, // : 任务添加 

	SC_MISSION_DEL = 173, // : 任务删除 

	CS_DRAW_MISSION_REQUEST = 174, // : 领取任务奖励 

	SC_DRAW_MISSION_RESULT_REPLY = 175, // : 完成任务成功 

	SC_FEAT_MISSION_PROGRESS = 176, // : 功绩进度 

	CS_DRAW_FEAT_REWARDS = 177, // : 领取功绩宝箱奖励 

	SC_DRAW_FEAT_REWARDS_RESULT = 178, // : 领取功绩宝箱奖励返回 

	CS_USE_EQUIP_ITEM_REQUEST = 190, // : 使用装备物品 

	SC_USE_EQUIP_ITEM_REPLY = 191, // : 使用装备 

	CS_USE_NEW_EQUIP_ITEM_REQUEST = 192, // : 使用新装备 

	SC_USE_NEW_EQUIP_ITEM_REPLY = 193, // : 使用新装备返回 

	CS_TAKE_OFF_NEW_EQUIP_ITEM_REQUEST = 194, // : 移除新装备 

	SC_TAKE_OFF_NEW_EQUIP_ITEM_REPLY = 195,

	SC_MAILS = 200, // : 邮箱列表 

	SC_USER_MAIL_ADD = 201, // : 玩家邮箱添加 

	SC_SYSTEM_MAIL_ADD = 202, // : 系统邮箱添加 

	SC_MAIL_DEL = 203, // : 删除邮箱 

	CS_MAIL_DRAW_REQUEST = 204, // : 领取邮箱中的奖励 

	SC_USER_MAIL_UPDATE = 205, // : 玩家邮箱更新 

	SC_SYSTEM_MAIL_UPDATE = 206, // : 系统邮箱更新 

	SC_MAIL_DRAW_REPLY = 207, // : 领取邮箱中的奖励 

	CS_MAIL_DELETE_REQUEST = 208, // : 删除邮箱 

	SC_MAIL_DELETE_REPLY = 209, // : 删除邮箱 

	CS_PLAYER_CHAT = 220, // : 聊天 

	SC_PLAYER_CHAT = 221, // : 聊天 

	SC_PLAYER_PLOT_UPDATE = 222, // : 剧情更新 

	CS_PLAYER_PLOT_RECORD = 223, // : 剧情记录 

	SC_PLAYER_GUIDE_UPDATE = 224, // : 引导更新 

	CS_PLAYER_GUIDE_RECORD = 225, // : 引导记录 

	SC_PLAYER_ENERGY = 226, // : 能量值 

	CS_PLAYER_PLOT_DUP_CHOISE_HERO = 227, // : 战斗剧情精英玩法中选择供客户端使用的英雄列表及关卡信息 

	CS_PLAYER_DAILY_REWARD = 228, // : 玩家每天登陆发放奖励 

	SC_PLAYER_DAILY_REWARD_UPDATE = 229, // : 玩家每天登陆发放奖励 

	CS_PLAYER_CHECKIN_REWARD = 230, // : 玩家签到领取物品 

	SC_PLAYER_CHECKIN_REWARD_UPDATE = 231, // : 玩家签到领取物品 

	SC_PLAYER_REWARD_NOTICE = 232, // : 玩家提示性领取物品 

	CS_PLAYER_QUICK_BUY = 233, // : 玩家使用钻石快速购买 

	SC_PLAYER_QUICK_BUY_BACK = 234, // : 玩家使用钻石快速购买 

	SC_PLAYER_SYS_NOTICE = 235, // : 系统提示信息 

	SC_PLAYER_VIP_UPDATE = 236, // : vip等级更新 

	SC_PLAYER_VIP_BUY_TIMES_UPDATE = 237, // : 购买次数次数更新 

	SC_PLAYER_VIGOUR = 238, // : 活力 

	SC_PLAYER_CHECKIN_REWARD_NOTICE = 239, // : 签到领取奖励提示性信息 

	/// <summary>
	/// Sent when client-side data disagrees with itself; the server checks it and may compensate
	/// through the reply below.
	/// </summary>
	CS_OPERATION_VERIFY_REQUEST = 240, // : 客户端内部数据异常，经服务器验证后补偿  

	SC_OPERATION_VERIFY_REPLY = 241, // : 客户端内部数据异常，经服务器验证后补偿  

	CS_PLAYER_CHECKIN_CONFIG_QUERY = 242, // : 玩家签到配置信息查询 

	SC_PLAYER_CHECKIN_CONFIG_UPDATE = 243, // : 玩家签到配置信息更新 

	SC_PLAYER_GAME_COMMENT_STATE = 244, // : 游戏评论状态 

	CS_PLAYER_GAME_COMMENT_REWARD = 245, // : 游戏好评奖励 

	SC_PLAYER_GAME_COMMENT_REWARD = 246, // : 游戏好评奖励结果 

	SC_PLAYER_VIP_PRIVILEGE_GIFT = 247, // : VIP特权礼包 

	CS_PLAYER_VIP_PRIVILEGE_GIFT_BUY = 248, // : VIP特权礼包购买 

	CS_FRIEND_LIST_QUERY = 260, // : 好友列表查询 

	SC_FRIEND_LIST_QUERY_BACK = 261, // : 好友列表查询返回 

	CS_FRIEND_INFO_QUERY = 262, // : 好友信息查询 

	SC_FRIEND_INFO_QUERY_BACK = 263, // : 好友信息查询返回 

	CS_FRIEND_ADD = 264, // : 好友添加 

	SC_FRIEND_ADD_BACK = 265, // : 好友添加返回 

	SC_FRIEND_ADD_NOTICE = 266, // : 好友添加通知消息 

	CS_FRIEND_ADD_CHOISE = 267, // : 是否添加好友选择 

	SC_FRIEND_ADD_ACCEPT_NOTICE = 268, // : 好友接受申请提示 

	CS_FRIEND_DELETE = 269, // : 好友删除 

	CS_FRIEND_FIND_RANDOM = 270, // : 请求随机查询好友 

	SC_FRIEND_FIND_RANDOM_BACK = 271, // : 请求随机查询好友返回 

	CS_FRIEND_GIVE_GIFT = 272, // : 好友赠送礼物协议 

	SC_FRIEND_DELETE = 273, // : 返回删除好友的协议 

	CS_FRIEND_GIFT_ONEKEY = 274, // : 一键送出礼物临时问题 

	SC_FRIEND_GIFT_ONEKEY = 275, // : 一键送出礼物临时问题 

	SC_FRIEND_GIVE_GIFT = 276, // : 返回赠送战友礼物协议 

	SC_USE_ITEM_REPLY = 290, // : 消耗品使用后，服务器回应 

	CS_COMMON_BUG_FEEDBACK = 291, // : 反馈 

	SC_COMMON_BUG_FEEDBACK = 292, // : 反馈 

	CS_COMMON_BUG_FEEDBACK_RECORD_QUERY = 293, // : 玩家反馈记录列表查询 

	SC_COMMON_BUG_FEEDBACK_RECORD_UPDATE = 294, // : 玩家反馈记录列表更新 

	/// <summary>
	/// Keep-alive; the server answers with SC_COMMON_HEARTBEAT_REPLY.
	/// </summary>
	CS_COMMON_HEARTBEAT = 295, // : 心跳 

	SC_COMMON_HEARTBEAT_REPLY = 296, // : 心跳回应 

	CS_COMMON_CDKEY = 297, // : 兑换 

	SC_COMMON_CDKEY = 298, // : 兑换返回 

	CS_COMMON_CLIENT_PROCESS = 299, // : 客户端进度 

	CS_COMMON_PROTO_COUNT = 300, // : Proto统计 

	SC_COMMON_PROTO_COUNT = 301,

	CS_COMMON_PROTO_CLEAN = 302, // : protocol count clean 

	SC_COMMON_PROTO_CLEAN = 303, // : protocol count clean 

	SC_COMMON_VIP_RECHARGE_INFO = 304, // : Vip充值信息查询 

	SC_FIRST_RECHARGE_FLAG = 305, // : 可领取首冲标识 

	CS_DRAW_FIRST_RECHARGE_REWARDS_REQ = 306, // : 领取首冲奖励请求 

	SC_DRAW_FIRST_RECHARGE_REWARDS_REPLY = 307, // : 领取首冲奖励返回 

	SC_FIRST_RECHARGE_REWARDS_UPDATE = 308, // : 首冲奖励更新 

	/// <summary>
	/// Despite the SC_ prefix and the _REQ suffix, this is listed among the server pushes that
	/// activate a cumulative-recharge event. Go by the number, not the suffix.
	/// </summary>
	SC_ACTIVATE_RECHARGE_ACTIVITY_REQ = 309, // : 累充活动激活协议 

	SC_UPDATE_RECHARGE_ACTIVITY_REQ = 310, // : 累充活动更新礼包奖励可领取状态 

	CS_DRAW_RECHARGE_ACTIVITY_REWARDS_REQ = 311, // : 领取累充活动奖励请求 

	SC_INACTIVATE_RECHARGE_ACTIVITY_REQ = 312, // : 累充活动关闭协议 

	/// <summary>
	/// Request for batch item use; SC_USE_ITEM_MULTI_REPLY is the reply.
	/// </summary>
	CS_USE_ITEM_MULTI_RESPONCE = 313, // : 批量使用道具 

	SC_USE_ITEM_MULTI_REPLY = 314, // : 批量使用道具——回复 

	SC_COMMON_FUNCTION_CONTROL = 315,

	SC_COMMON_VIP_REWARD_NOTICE = 316, // : vip领取登录登录后总提示 

	CS_COMMON_DRAW_VIP_REWARD = 317, // : vip领取奖励 

	SC_COMMON_DREW_VIP_REWARD_BACK = 318, // : vip领取奖励 

	CS_PLAYER_BASE_MAKE_NAME = 350, // : 造名字 

	SC_PLAYER_BASE_MAKE_NAME_BACK = 351, // : 造名字返回 

	CS_OFFLINE_ROB_QUERY = 400, // : 离线抢劫对手信息 

	SC_OFFLINE_ROB_UPDATE = 401, // : 离线抢劫更新对手 

	CS_OFFLINE_ROB_OBJECT_QUERY = 402, // : 离线抢劫对战对象详细信息 

	SC_OFFLINE_ROB_OBJECT_UPDATE = 403, // : 离线抢劫对战对象详细信息更新 

	CS_OFFLINE_ROB_START = 404, // : 离线抢劫开始 

	SC_OFFLINE_ROB_START_BACK = 405, // : 离线抢劫开始返回 

	CS_OFFLINE_ROB_ATTACK = 406, // : 离线抢劫英雄攻击 

	CS_OFFLINE_ROB_KILL = 407, // : 离线抢劫英雄死亡 

	SC_OFFLINE_ROB_KILL_BACK = 408, // : 离线抢劫英雄死亡返回 

	CS_OFFLINE_ROB_END = 409, // : 离线抢劫结束 

	SC_OFFLINE_ROB_END_BACK = 410, // : 离线抢劫结束返回 

	CS_HERO_IN_WAR_LIST_REQUEST = 420, // : 阵型调查 

	SC_HERO_IN_WAR_LIST_REPLY = 421, // : 阵型调查返回 

	CS_HERO_FORUM_BASE_QUERY = 422, // : 玩家攻略基栏查询 

	SC_HERO_FORUM_BASE_UPDATE = 423, // : 玩家攻略基栏更新 

	CS_HERO_FORUM_LIST_QUERY = 424, // : 玩家攻略查询 

	SC_HERO_FORUM_LIST_UPDATE = 425, // : 玩家攻略更新 

	CS_HERO_FORUM_COMMENT = 426, // : 玩家攻略评论 

	CS_HERO_FORUM_LIKE = 427, // : 玩家攻略赞 

	SC_HERO_FORUM_UPDATE = 428, // : 玩家攻略更新 

	SC_MISSION_FREE_REWARD_ADD = 450,

	SC_MISSION_FREE_REWARDS_UPDATE = 451,

	SC_MISSION_FREE_REWARDS_DEL = 452,

	CS_DRAW_MISSION_FREE_REWARD_REQUEST = 453, // : 免费礼包领取请求 

	SC_DRAW_MISSION_FREE_REWARD_REPLY = 454, // : 免费礼包领取返回 

	SC_MISSION_FREE_REWARDS = 455, // : 免费礼包列表 

	SC_MONTHLY_TICKET = 456, // : 月卡信息 

	CS_DRAW_MONTHLY_TICKET = 457, // : 领取月卡 

	CS_SHOP_PAY = 475, // : 购买钻石礼包 

	SC_SHOP_PAY_BACK = 476, // : 钻石礼包购买返回 

	SC_SHOP_ITEM_FLAG = 478,

	SC_UPDATE_SHOP_ITEM_FLAG = 479,

	SC_SHOP_COMMON_ACTIVATION_FLAG_UPDATE = 480, // : 一次性物品是否激活状识更新 

	SC_SHOP_COMMON_UPDATE = 481, // : 商店信息更新 

	SC_SHOP_COMMON_ITEM_UPDATE = 482, // : 商店一般性道具更新 

	CS_SHOP_COMMON_ITEM_BUY = 483, // : 购买商店一般性道具 

	SC_SHOP_COMMON_ITEM_BUY_BACK = 484, // : 购买商店一般性道具返回 

	CS_SHOP_COMMON_ACTIVATION = 485, // : 激活一次性物品 

	SC_SHOP_COMMON_ACTIVATION_BACK = 486, // : 激活一次性物品返回 

	CS_SHOP_SOUL_BUY = 487, // : 购买战灵 

	SC_SHOP_SOUL_BUY_BACK = 488, // : 购买战灵返回 

	CS_SHOP_HERO_RECOMMEND_QUERY = 489, // : 神秘商店英雄推荐信息查询 

	SC_SHOP_HERO_RECOMMEND_REPLY = 490, // : 神秘商店英雄推荐信息查询返回 

	SC_EXPEDITION_UPDATE = 500, // : 历程信息更新 

	CS_EXPEDITION_IN_WAR = 501, // : 历程出战 

	CS_EXPEDITION_IN_WAR_SAVE = 502, // : 历程出战 

	SC_EXPEDITION_IN_WAR_UPDATE = 503, // : 历程出战 

	CS_EXPEDITION_START = 504, // : 历程战斗开始 

	SC_EXPEDITION_START_BACK = 505, // : 历程战斗开始返回 

	CS_EXPEDITION_END = 506, // : 历程战斗结束 

	SC_EXPEDITION_END_BACK = 507, // : 历程战斗结束返回 

	CS_EXPEDITION_RANK_QUERY = 508, // : 历程排行榜查询 

	SC_EXPEDITION_RANK_UPDATE = 509, // : 历程排行榜更新 

	CS_EXPEDITION_INVITE_FRIEND = 510, // : 历程邀请好友 

	SC_EXPEDITION_INVITE_FRIEND_BACK = 511, // : 邀请好友返回 

	CS_EXPEDITION_QUERY_INVITE = 512, // : 查询被邀请情况 

	SC_EXPEDITION_QUERY_INVITE_BACK = 513, // : 查询被邀请情况返回 

	CS_EXPEDITION_DRAW_REWARD = 514, // : 领取历程回合奖励 

	SC_EXPEDITION_DRAW_REWARD = 515, // : 领取历程回合奖励返回 

	SC_EXPEDITION_INVITE_FRIEND_INFO = 516, // : 查询好友信息返回 

	CS_CHOOSE_HERO_TALENT_REQUEST = 600, // : 选择战灵天赋 

	SC_CHOOSE_HERO_TALENT_REPLY = 601, // : 选择战灵天赋返回 

	CS_TRUCE_HERO_TALENT_REQUEST = 602, // : 解除契约 

	SC_TRUCE_HERO_TALENT_REPLY = 603, // : 解除契约返回 

	CS_MONSTER_COMPOUND = 604, // : 请求精英怪合成 

	SC_MONSTER_COMPOUND = 605, // : 精英怪合成返回 

	/// <summary>
	/// Login has the high id 700 while its reply SC_LOGIN_REPLY is 2, so request and reply numbers
	/// are unrelated here.
	/// </summary>
	CS_LOGIN = 700, // : 登陆请求 

	SC_HERO_SKILL_POINT = 730, // : 英雄技能点数 

	SC_UPDATE_HERO_SKILL_POINT = 731, // : 英雄技能点数 

	CS_CREATE_HERO_REQUEST = 732, // : 新创造的英雄 

	SC_CREATE_HERO_REPLY = 733, // : 新创造英雄返回 

	SC_HERO_SKILL_POINT_CONTROL_INFO = 734, // : 请求获得英雄技能信息 

	CS_HERO_METEMPSYCHOSIS = 735, // : 英雄转世 

	SC_HERO_METEMPSYCHOSIS_BACK = 736, // : 英雄转世返回 

	CS_CAMPAIGN_START = 901, // : 遭遇战开始 

	SC_CAMPAIGN_START_BACK = 902, // : 遭遇战开始 

	CS_CAMPAIGN_KILL_MONSTER = 903, // : Monster Kill 

	CS_CAMPAIGN_END = 904, // : 遭遇战结束 

	SC_CAMPAIGN_END_BACK = 905, // : 遭遇战结束 

	CS_CAMPAIGN_STATUS_QUERY = 906, // : 遭遇战状态查询 

	SC_CAMPAIGN_STATUS_QUERY = 907, // : 遭遇战状态查询 

	SC_HERO_CAMPAIGN_LIST = 908, // : 遭遇战列表 

	SC_CAMPAIGN_KILL_MONSTER_BACK = 909, // : Monster Kill 

	SC_OPEN_CDKEY_REQUEST = 910, // : 打开CDKEY 

	CS_CAMPAIGN_DRAW_REWARD = 911, // : 请求领取战役奖励 

	SC_CAMPAIGN_DRAW_REWARD = 912, // : 请求领取战役奖励 

	SC_UPDATE_END_REWARD = 913, // : 更新结束奖励 

	CS_GUILD_CREATE = 1001, // : 创建公会 

	SC_GUILD_CREATE_BACK = 1002, // : 创建公会返回 

	CS_GUILD_DISBAND = 1003, // : 解散公会 

	CS_GUILD_JOIN_REQUEST = 1004, // : 请求加入公会 

	SC_GUILD_JOIN_REQUEST_BACK = 1005, // : 请求加入公会返回 

	CS_GUILD_JOIN_RESPONSE = 1006, // : 通过公会加入邀请 

	SC_GUILD_JOIN_RESPONSE_BACK = 1007, // : 加入公会返回 

	CS_GUILD_KICK = 1008, // : 踢出公会 

	CS_GUILD_LEAVE = 1009, // : 离开公会 

	CS_GUILD_INFO_QUERY = 1010, // : 获取公会信息 

	SC_GUILD_INFO_QUERY = 1011, // : 更新公会信息 

	SC_GUILD_DISBAND = 1012, // : 原公会被解散通知 

	SC_GUILD_JOIN_NOTICE = 1013, // : 公会中有新人加入通知 

	CS_GUILD_BASE_INFO_MODIFY = 1014, // : 修复帝国信息 

	SC_GUILD_BASE_INFO_MODIFY = 1015, // : 帝国信息已修改 

	SC_GUILD_KICK_BACK = 1016, // : 当前帝国踢人返回 

	SC_GUILD_LEAVE = 1017, // : 退出帝国返回 

	SC_GUILD_NOTICE = 1018, // : 帝国提示信息 

	CS_GUILD_LIST_QUERY = 1019, // : 帝国列表查询 

	SC_GUILD_LIST_QUERY = 1020, // : 帝国列表更新 

	CS_GUILD_APPOINT_JOB = 1021, // : 任命职位 

	SC_GUILD_APPOINT_JOB = 1022, // : 任命职位返回 

	CS_SEARCH_GUILD = 1023, // : 查找公会 

	SC_SEARCH_GUILD_BACK = 1024, // : 查找公会返回 

	CS_GUILD_PROMOTE_LEVEL = 1025, // : 公会升级 

	SC_MINE_INFO = 1031, // : 雇佣兵更新 

	CS_MINE_INFO_REQUEST = 1032, // : 雇佣兵信息请求 

	CS_MINE_OCCUPY = 1033, // : 雇佣兵占领 

	CS_MINE_ROB_GET_INFO_REQUEST = 1034, // : 可劫掠信息请求 

	SC_MINE_ROB_INFO = 1035, // : 可劫掠信息 

	CS_MINE_ROB_RESEARCH_REQUEST = 1036, // : 可劫掠信息刷新 

	CS_MINE_ROB_ENTER_REQUEST = 1037, // : 可劫掠进入请求 

	SC_MINE_ROB_ENTER_REPLY = 1038, // : 可劫掠进入返回 

	CS_MINE_INVESTIGATE_REQUEST = 1039, // : 雇佣兵侦查 

	SC_MINE_INVESTIGATE_REPLY = 1040, // : 雇佣兵侦查返回 

	CS_MINE_ROB_KILL = 1041, // : 可劫掠击杀 

	SC_MINE_ROB_KILL_BACK = 1042, // : 可劫掠击杀结果 

	CS_MINE_ROB_BATTLE_END = 1043, // : 可劫掠战斗结束 

	SC_MINE_ROB_BATTLE_END_BACK = 1044, // : 可劫掠战斗结束返回 

	SC_SINGLE_MINE_ROB_RECORD_ADD = 1045, // : 添加可劫掠记录 

	SC_MINE_ROB_SUSTAIN_INFO = 1046, // : 可劫掠维系费信息更新 

	CS_DRAW_REWARD = 1047, // : 领取保护期结束维系费 

	SC_DRAW_REWARD = 1048, // : 领取保护期结束维系费返回 

	SC_PLAYER_QUICK_BUY_GOLD_BACK = 1060, // : 根据金币fix数值返回（同快速购买） 

	SC_PLAYER_CURRENCY_INFO = 1061, // : 货币信息 

	SC_ACTIVITY_STATE_UPDATE = 1301, // : 活动状识更新 

	CS_ACTIVITY_CHRISTMAS_DAY_DRAW = 1302, // : 领取圣诞礼包 

	SC_ACTIVITY_CHRISTMAS_DAY_DRAW_BACK = 1303, // : 领取圣诞礼包返回 

	SC_UPDATE_GROWTH_PLAN_INFO = 1304, // : 更新成长计划信息 

	CS_DRAW_GROWTH_PLAN_REWARD = 1305, // : 领取成长计划礼包 

	SC_DRAW_GROWTH_PLAN_REWARD_BACK = 1306, // : 领取成长计划奖励返回 

	CS_GROWTH_PLAN_BUY = 1307, // : 购买成长计划 

	SC_GROWTH_PLAN_BUY = 1308, // : 购买成长计划成功返回 

	SC_ALL_FESTIVAL_RECHARGE_ACTIVITY_INFO = 1311, // : 所有的节日累充活动信息 

	SC_UPDATE_FESTIVAL_RECHARGE_ACTIVITY_INFO = 1312, // : 节日累充活动信息更新 

	SC_DELETE_FESTIVAL_RECHARGE_ACTIVITY_INFO = 1313, // : 删除节日累充活动信息 

	CS_DRAW_FESTIVAL_RECHARGE_ACTIVITY_INFO_REQ = 1314, // : 领取节日累充活动信息的奖励 

	SC_DRAW_FESTIVAL_RECHARGE_ACTIVITY_INFO_REP = 1315, // : 领取节日累充活动信息的奖励的回复 

	SC_INACTIVATE_FESTIVAL_RECHARGE_ACTIVITY_REQ = 1316, // : 关闭节日累充活动协议 

	CS_MOVE_POINT = 1350, // : 移动一个点(走，跑) 

	/// <summary>
	/// One message covers going online and offline and also entering and leaving battle; the
	/// payload tells which.
	/// </summary>
	CS_ENTER_AND_QUIT = 1351, // : 上线，下线请求,或者玩家进入战斗和退出战斗信息 

	SC_BROADCAST_ENTER_AND_QUIT = 1352, // : 广播 进入，下线信息 

	SC_BROADCAST_MOVE = 1353, // : 广播 移动 

	SC_BATTLE_ENTER_REPLY = 1354, // : 进入战斗返回信息 

	SC_GET_OTHER_PLAYERS = 1355, // : 多人战斗以后，获得其他玩家信息 

	CS_USE_SKILL = 1356, // : 使用技能 

	SC_SKILL_USE_RESULT = 1357, // : 技能使用结果 

	SC_BUFF_REFRESH = 1358, // : BUFF属性刷新(使用技能后，刷新buff属性) 

	CS_BATTLE_SWITCH_HERO = 1359, // : 主角 切换英雄出战 

	SC_BATTLE_BROADCAST_SWITCH_HERO = 1360, // : 战场中可以看到的其他玩家的换人信息 

	SC_BUFF_VO = 1361, // : 激活BUFF技能信息 

	CS_SHIFT_SKILL = 1362, // : 瞬移技能 

	SC_SHIFT_SKILL_BROADCAST = 1363, // : 瞬移技能广播 

	SC_BUFF_VO_CANCEL = 1364, // : 取消buff 

	SC_BATTLE_SELF_SWITCH_HERO = 1365, // : 自己在战斗场景里面换人 

	SC_BROADCAST_MONSTER_CREATE = 1366, // : 广播怪物创建 

	SC_BROADCAST_MONSTER_DIE = 1367, // : 广播怪物死亡 

	SC_BATTLE_BEGIN = 1368, // : 战斗开始 

	CS_QUERY_LADDER_INFO = 1400, // : 天梯信息查询 

	SC_QUERY_LADDER_INFO_BACK = 1401, // : 天梯信息查询返回 

	SC_UPDATE_LAST_LADDER_RANK_INFO = 1402, // : 更新天梯上届排名信息 

	SC_UPDATE_PLAYER_LADDER_RANK_INFO = 1403, // : 更新自己天梯排名信息 

	CS_LADDER_FIGHTING_MATCH = 1404, // : 天梯匹配对手 

	SC_LADDER_FIGHTING_MATCH = 1405, // : 天梯匹配对手返回 

	CS_LADDER_CHOOSE_HERO = 1406, // : 天梯竞技场出战英雄 

	SC_LADDER_CHOOSE_HERO = 1407, // : 天梯竞技场出战英雄返回 

	SC_UPDATE_LADDER_HERO_IN_WAR = 1408, // : 更新天梯竞技场选择出战英雄 

	/// <summary>
	/// Sent once this client has loaded; SC_PREPARE_FIGHTING_BACK comes only when both sides are
	/// ready.
	/// </summary>
	CS_PREPARE_FIGHTING = 1409, // : 客户端数据准备完毕 

	SC_PREPARE_FIGHTING_BACK = 1410, // : 双方客户端数据准备完毕 

	CS_LADDER_PLAYER_HEROS_INFO = 1411, // : 天梯对方英雄信息查询 

	SC_UPDATE_LADDER_PLAYER_HERO_INFO = 1412, // : 天梯对方英雄信息查询返回 

	SC_ENTER_NOTICE = 1413, // : 战斗开始 

	SC_LADDER_END_BACK = 1414, // : 天梯战斗结束 

	SC_ALL_WONDERFUL_ACTIVITY_INFO = 1430, // : 所有精彩活动信息 

	SC_UPDATE_WONDERFUL_ACTIVITY_INFO = 1431, // : 精彩活动信息更新信息 

	SC_DELETE_WONDERFUL_ACTIVITY_INFO = 1432, // : 删除精彩活动信息 

	CS_DRAW_WONDERFUL_ACTIVITY_INFO_REQ = 1433, // : 领取精彩活动奖励 

	SC_DRAW_WONDERFUL_ACTIVITY_INFO_REP = 1434, // : 领取精彩活动奖励 

	SC_INACTIVATE_WONDERFUL_ACTIVITY_REQ = 1435, // : 关闭精彩活动 

	CS_ACTIVITY_QUOTA_BUY = 1437, // : 购买次数 

	CS_ITEM_USE_NEW_EQUIP_GEM = 1501, // : 装备镶嵌宝石 

	SC_ITEM_USE_NEW_EQUIP_GEM_REPLY = 1502, // : 装备镶嵌宝石返回 

	CS_ITEM_TAKE_OFF_NEW_EQUIP_GEM = 1503, // : 装备移除宝石 

	SC_ITEM_TAKE_OFF_NEW_EQUIP_GEM_REPLY = 1504, // : 装备移除宝石返回 

	CS_ITEM_NEW_EQUIP_GEM_QUERY = 1505, // : 查询装备上宝石信息 

	SC_ITEM_NEW_EQUIP_GEM_UPDATE = 1506, // : 装备宝石更新 

	CS_ITEM_NEW_EQUIP_GEM_UPGRADE = 1507, // : 宝石升级 

	SC_ITEM_NEW_EQUIP_GEM_UPGRADE_REPLY = 1508, // : 宝石升级返回 

	CS_QUERY_FAIR_INFO = 1600, // : 公平竞技场信息查询 

	SC_QUERY_FAIR_INFO_BACK = 1601, // : 公平竞技场信息查询返回 

	SC_UPDATE_LAST_FAIR_RANK_INFO = 1602, // : 更新公平竞技场上届排名信息 

	SC_UPDATE_PLAYER_FAIR_RANK_INFO = 1603, // : 更新自己公平竞技场排名信息 

	CS_FAIR_FIGHTING_MATCH = 1604, // : 公平竞技场匹配对手 

	SC_FAIR_FIGHTING_MATCH = 1605, // : 天公平竞技场匹配对手返回 

	CS_FAIR_CHOOSE_HERO = 1606, // : 公平竞技场出战英雄 

	SC_FAIR_CHOOSE_HERO = 1607, // : 公平竞技场出战英雄返回 

	SC_UPDATE_FAIR_HERO_IN_WAR = 1608, // : 更新公平竞技场选择出战英雄 

	/// <summary>
	/// The fair arena repeats the ladder flow (1400-1414) in the 1600 block; keep the two sets
	/// parallel when adding steps.
	/// </summary>
	CS_FAIR_PREPARE_FIGHTING = 1609, // : 公平竞技场客户端数据准备完毕 

	SC_FAIR_PREPARE_FIGHTING_BACK = 1610, // : 公平竞技场双方客户端数据准备完毕 

	CS_FAIR_PLAYER_HEROS_INFO = 1611, // : 公平竞技场对方英雄信息查询 

	SC_UPDATE_FAIR_PLAYER_HERO_INFO = 1612, // : 公平竞技场对方英雄信息查询返回 

	SC_FAIR_ENTER_NOTICE = 1613, // : 公平竞技场战斗开始 

	SC_UPDATE_FAIR_PVP_HERO_LIST = 1614, // : 更新公平竞技场对方出战英雄信息 

	/// <summary>
	/// 1615 is skipped, so the end message is not the next number after 1614.
	/// </summary>
	SC_FAIR_END_BACK = 1616, // : 公平竞技场战斗结束 

	CS_POWER_RANK_QUERY = 1650, // : 个人战力排名查询 

	SC_POWER_RANK_UPDATE = 1651, // : 条件战力排名更新 

	CS_GUILD_RANK_QUERY = 1652, // : 公会战力排名查询 

	SC_GUILD_RANK_UPDATE = 1653, // : 公会战力排名更新 

	CS_MINING_RANK_QUERY = 1654, // : 繁荣度排名查询 

	SC_MINING_RANK_UPDATE = 1655, // : 繁荣度排名更新 

	CS_GENERATE_INVITATION_CODE = 1700, // : 生成邀请码 

	SC_INVITATION_CODE = 1701, // : 邀请码返回 

	CS_ADD_INVITER = 1702, // : 使用邀请码 

	SC_ADD_INVITER_RESULT = 1703, // : 使用邀请码返回reply 

	CS_GET_INVITATION_MISSION_LIST = 1704, // : 获取邀请任务信息 

	SC_INVITATION_MISSION = 1705, // : 获取邀请任务信息返回 

	CS_DRAW_INVITATION_REWARD = 1706, // : 领取邀请任务奖励 

	SC_INVITATION_REWARD = 1707, // : 领取邀请任务奖励返回 

	CS_GET_INVITATION_REBATE = 1708, // : 获取分成信息 

	SC_INVITATION_REBATE_BACK = 1709, // : 获取分成信息返回 

	CS_DRAW_INVITATION_REBATE = 1710, // : 领取分成 

	SC_DRAW_INVITATION_REBATE_BACK = 1711, // : 领取分成返回 

	SC_GUILD_TUITU_UPDATE = 1750, // : 更新公会推图参数 

	CS_GUILD_TUITU_ENTER = 1751, // : 请求公会推图进入战斗 

	SC_GUILD_TUITU_ENTER_BACK = 1752, // : 公会推图进入战斗返回 

	CS_GUILD_TUITU_END = 1753, // : 公会推图战斗结束 

	SC_GUILD_TUITU_END_BACK = 1754, // : 公会推图战斗结束返回 

	CS_GUILD_TUITU_ATTACK = 1755, // : 公会推图战斗攻击 

	SC_GUILD_TUITU_BOSS_HP = 1756, // : 公会推图BOSS剩余血量 

	CS_HERO_ALTAR_INFO = 1770, // : 查询武将祭坛信息 

	SC_HERO_ALTAR_INFO = 1771, // : 武将祭坛信息返回 

	CS_BUY_HERO_ALTAR = 1772, // : 购买武将祭坛 

	SC_BUY_HERO_ALTAR_RESULT = 1773, // : 购买武将祭坛返回 

	SC_BAG_MIRACULOUS = 1790, // : 神器背包列表 

	SC_BAG_MIRACULOUS_ADD = 1791, // : 神器背包添加 

	CS_USE_MIRACULOUS = 1792, // : 使用神器 

	SC_USE_MIRACULOUS_RESULT = 1793, // : 使用神器返回 

	CS_TAKE_OFF_MIRACULOUS = 1794, // : 卸下神器 

	SC_TAKE_OFF_MIRACULOUS_RESULT = 1795, // : 卸下神器返回 

	CS_MIRACULOUS_COMPOUND = 1796, // : 神器合成 

	SC_MIRACULOUS_COMPOUND_RESULT = 1797, // : 神器合成返回 

	SC_BAG_MIRACULOUS_UPDATE = 1798, // : 神器背包更新 

	SC_DELETE_MIRACULOUS = 1799, // : 神器删除 

	CS_MIRACULOUS_STRENGTHEN = 1800, // : 英雄装备的神器强化 

	SC_MIRACULOUS_STRENGTHEN_RESULT = 1801, // : 英雄装备的神器强化 

	CS_MIRACULOUS_STRENGTHEN_TRANSFORM = 1802, // : 英雄装备的神器锻造变身 

	SC_MIRACULOUS_STRENGTHEN_TRANSFORM_RESULT = 1803, // : 英雄装备的神器锻造变身 

	SC_MIRACULOUS_SHOP_INFO = 1804, // : 返回神器商店信息 

	CS_MIRACULOUS_SHOP_BUY = 1805, // : 购买神器商店物品 

	SC_MIRACULOUS_SHOP_BUY_RESULT = 1806, // : 购买神器商店物品 

	CS_PLAYER_TITLE_CHOOSE = 1900, // : 手机端选择称号 

	SC_PLAYER_TITLE_CHOOSE_BACK = 1901, // : 手机端选择称号返回 

	SC_UPDATE_PLAYER_TITLE_INFO = 1902, // : 更新玩家称号信息 

}
//EOF
