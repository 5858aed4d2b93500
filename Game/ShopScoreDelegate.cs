using UnityEngine;

//荣誉点商店每个Item对象
public delegate void ShopScoreDelegate(ShopScoreUnit shopUnit);
//EOF
