using UnityEngine;

//杂货商店每个Item对象
public delegate void ShopSundriesDelegate(ShopSundriesUnit stu);
//EOF
