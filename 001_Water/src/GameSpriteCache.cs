/*
 * Caches sprites by URL in one static dictionary. A hit calls back at once; a miss loads through
 * AssetManager with owner_, stores the sprite and then calls back.
 */
using System;
using System.Collections.Generic;
using GameBase.AssetLoad;
using UnityEngine;
using Water;

public class GameSpriteCache {

    private static Dictionary<string, Sprite> _dic = new Dictionary<string, Sprite>();

    public static void getSprite(string url_, Action<Sprite> cb_, GameObject owner_, bool async_ = true) {
        Sprite tmp = null;
        _dic.TryGetValue(url_, out tmp);

        if (tmp) {
            cb_(tmp);
        } else {
            SingletonFactory<AssetManager>.Instance.LoadWithOwner<Sprite>(url_, (spr_) => {
                    _dic[url_] = spr_; //先赋值 再回调 防止标记为DontDestroy后 引用未标记
                    cb_(spr_);
                }, owner_, async_);
        }
    }

    public static void clearGameSprites() {
        // Only the cache entries are dropped here; no sprite is unloaded by this call.
        _dic.Clear();
    }

}
