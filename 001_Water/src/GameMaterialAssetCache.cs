/*
 * Caches materials by URL in one static dictionary shared by all callers. A hit invokes the
 * callback at once; a miss loads through AssetManager tied to owner_, stores the material, then
 * calls back.
 */
using System;
using System.Collections.Generic;
using GameBase.AssetLoad;
using UnityEngine;
using Water;

public class GameMaterialAssetCache {

    private static Dictionary<string, Material> _dic = new Dictionary<string, Material>();

    public static void getMaterial(string url_, Action<Material> cb_, GameObject owner_, bool async_ = true) {
        Material tmp = null;
        _dic.TryGetValue(url_, out tmp);

        // Unity's bool test is also false for a destroyed Material, so a destroyed entry is loaded
        // again and overwritten.
        if (tmp) {
            cb_(tmp);
        } else {
            SingletonFactory<AssetManager>.Instance.LoadWithOwner<Material>(url_, (spr_) => {
                    _dic[url_] = spr_; //先赋值 再回调 防止标记为DontDestroy后 引用未标记
                    cb_(spr_);
                }, owner_, async_);
        }
    }

    public static void clearGameSprites() {
        _dic.Clear();
    }

}
