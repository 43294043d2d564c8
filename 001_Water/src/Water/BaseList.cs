using System;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace Water
{
	/// <summary>
	/// A list view: one item per row of its DataProvider, made from the item prefab under the list's
	/// object and kept up to date as the provider changes. The Set*ListInit methods name the item
	/// type(s) and prefab(s) first; items given back are hidden and reused. Choosing an item changes
	/// the provider's selection (one row, or up to Select_Num rows), and the items show it.
	/// </summary>
	public class BaseList : UIBaseComponent
	{
		/// <summary>
		/// One kind of item: its component type (or Lua constructor), its prefab and its hidden spares.
		/// </summary>
		public class TypePrefabAndCache
		{
			public Type itemType;

			public LuaFunction luaCtor;

			public Transform prefab;

			public int prefabIdx;

			public List<Transform> cache = new List<Transform>();
		}

		public List<BaseListItem> ItemList = new List<BaseListItem>();

		/// <summary>Called with the chosen row when an item is chosen.</summary>
		public Action<object> OnListItemSelectChange;

		public LuaFunction OnListItemSelectChangeScript;

		/// <summary>How many rows may be selected at once.</summary>
		public int Select_Num = 1;

		/// <summary>Rows are shown last first.</summary>
		public bool insertAtFront;

		/// <summary>Kept for the scroll view that reuses items while scrolling; here every row gets an item.</summary>
		public bool isDynamic;

		public Transform Item_Prefab;

		/// <summary>At most this many rows are shown; 0 shows all.</summary>
		public int ItemShowMax;

		private IDataProvider _dataProvider;

		private List<TypePrefabAndCache> _types = new List<TypePrefabAndCache>();

		private bool _isMultiple;

		private float _showInterval;

		public bool Select_Multiple
		{
			get { return Select_Num > 1; }
		}

		public List<int> SelectIndexList
		{
			get { return _dataProvider != null ? _dataProvider.GetSelectIndexList() : new List<int>(); }
			set
			{
				if (_dataProvider != null)
				{
					_dataProvider.SetSelectIndexList(value);
				}
			}
		}

		public IDataProvider DataProvider
		{
			get { return _dataProvider; }
			set
			{
				if (_dataProvider != null)
				{
					_dataProvider.RemoveEventListener(DataProvider<object>.ListChangedEvent, RefreshDisplay);
					_dataProvider.RemoveEventListener(DataProvider<object>.ItemUpdatedEvent, onItemUpdated);
					_dataProvider.RemoveEventListener(DataProvider<object>.SelectChangedEvent, CheckAllItemIsBeSelect);
				}
				_dataProvider = value;
				if (_dataProvider != null)
				{
					_dataProvider.AddEventListener(DataProvider<object>.ListChangedEvent, RefreshDisplay);
					_dataProvider.AddEventListener(DataProvider<object>.ItemUpdatedEvent, onItemUpdated);
					_dataProvider.AddEventListener(DataProvider<object>.SelectChangedEvent, CheckAllItemIsBeSelect);
				}
				RefreshDisplay();
			}
		}

		public void SetListInit(Type itemType_, Transform prefab_)
		{
			initTypes(false, prefab_);
			addType(itemType_, null, prefab_);
		}

		/// <summary>
		/// Several item types, the i-th shown with the i-th child of prefabRoot_.
		/// </summary>
		public void SetMultipleListInit(List<Type> itemTypes_, Transform prefabRoot_)
		{
			initTypes(true, prefabRoot_);
			for (int i = 0; i < itemTypes_.Count; i++)
			{
				addType(itemTypes_[i], null, prefabRoot_.GetChild(i));
			}
		}

		public void SetScriptListInit(LuaFunction ctor_, Transform prefab_)
		{
			initTypes(false, prefab_);
			addType(typeof(ScriptMultipleListItem), ctor_, prefab_);
		}

		/// <summary>
		/// A Lua constructor per prefab, the i-th shown with the i-th child of prefabRoot_.
		/// </summary>
		public void SetScriptMultipleListInit(LuaTable ctors_, Transform prefabRoot_)
		{
			initTypes(true, prefabRoot_);
			List<object> ctors = ctors_.ListValues;
			for (int i = 0; i < ctors.Count; i++)
			{
				addType(typeof(ScriptMultipleListItem), ctors[i] as LuaFunction, prefabRoot_.GetChild(i));
			}
		}

		public void SetDataToList(IList list_)
		{
			var rows = new List<object>();
			foreach (object row in list_)
			{
				rows.Add(row);
			}
			DataProvider = new DataProvider<object>(rows);
		}

		/// <summary>
		/// Shows provider_; the list has no scroll view here, so every row is in view.
		/// </summary>
		public void setDataProviderAndGoIndex(IDataProvider provider_, int index_)
		{
			DataProvider = provider_;
		}

		/// <summary>
		/// With isOpen_, the items of the next display appear one after another, interval_ ms apart.
		/// </summary>
		public void showListWithTimeInterval(bool isOpen_, int interval_)
		{
			_showInterval = isOpen_ ? interval_ / 1000f : 0f;
		}

		public void RefreshDisplay()
		{
			recycleItems();
			if (_dataProvider == null || _types.Count == 0)
			{
				return;
			}
			IList rows = _dataProvider.GetList();
			int count = ItemShowMax > 0 ? Math.Min(ItemShowMax, rows.Count) : rows.Count;
			for (int i = 0; i < count; i++)
			{
				int dataIdx = insertAtFront ? count - 1 - i : i;
				BaseListItem item = createItem(rows[dataIdx], i);
				item.SetUiData(rows[dataIdx]);
			}
			CheckAllItemIsBeSelect();
			if (_showInterval > 0f && isActiveAndEnabled)
			{
				StartCoroutine(showOneByOne());
			}
		}

		public BaseListItem GetItemByShowIndex(int index_)
		{
			return index_ >= 0 && index_ < ItemList.Count ? ItemList[index_] : null;
		}

		public BaseListItem GetItemByDataIndex(int index_)
		{
			return GetItemByShowIndex(insertAtFront ? ItemList.Count - 1 - index_ : index_);
		}

		public object[] GetSelectListItem()
		{
			var selected = new List<object>();
			if (_dataProvider != null)
			{
				IList rows = _dataProvider.GetList();
				foreach (int idx in _dataProvider.GetSelectIndexList())
				{
					if (idx >= 0 && idx < rows.Count)
					{
						selected.Add(rows[idx]);
					}
				}
			}
			return selected.ToArray();
		}

		public void CheckAllItemIsBeSelect()
		{
			foreach (BaseListItem item in ItemList)
			{
				item.OnSelectHandle(item.CheckDataIsSelectCallBack != null && item.CheckDataIsSelectCallBack(item.data));
			}
		}

		public override void Dispose()
		{
			DataProvider = null;
			recycleItems();
			foreach (TypePrefabAndCache info in _types)
			{
				foreach (Transform t in info.cache)
				{
					UnityEngine.Object.Destroy(t.gameObject);
				}
			}
			_types.Clear();
			base.Dispose();
		}

		/// <summary>
		/// A spare of info_ under parent_ when it has one, else a new copy of its prefab; named
		/// name_, placed at sibling index idx_ and shown.
		/// </summary>
		public static Transform addChildFromPrefab(Transform parent_, TypePrefabAndCache info_, string name_, int idx_)
		{
			Transform t;
			if (info_.cache.Count > 0)
			{
				t = info_.cache[info_.cache.Count - 1];
				info_.cache.RemoveAt(info_.cache.Count - 1);
			}
			else
			{
				t = UnityEngine.Object.Instantiate(info_.prefab, parent_, false);
			}
			t.name = name_;
			t.SetParent(parent_, false);
			t.SetSiblingIndex(idx_);
			t.gameObject.SetActive(true);
			return t;
		}

		private void initTypes(bool isMultiple_, Transform prefab_)
		{
			recycleItems();
			_types.Clear();
			_isMultiple = isMultiple_;
			Item_Prefab = prefab_;
			prefab_.gameObject.SetActive(false);
		}

		private void addType(Type itemType_, LuaFunction ctor_, Transform prefab_)
		{
			var info = new TypePrefabAndCache();
			info.itemType = itemType_;
			info.luaCtor = ctor_;
			info.prefab = prefab_;
			info.prefabIdx = _types.Count;
			_types.Add(info);
		}

		private BaseListItem createItem(object row_, int showIdx_)
		{
			BaseListItem item = takeItem(_types[0], showIdx_);
			if (_isMultiple)
			{
				int idx = ((MultipleBaseListItem)item).chosePrefab(row_);
				if (idx != 0 && idx >= 0 && idx < _types.Count)
				{
					giveBack(item);
					item = takeItem(_types[idx], showIdx_);
				}
			}
			item.displayIdx = showIdx_;
			ItemList.Add(item);
			return item;
		}

		private BaseListItem takeItem(TypePrefabAndCache info_, int showIdx_)
		{
			Transform parent = Item_Prefab.parent != null ? Item_Prefab.parent : transform;
			bool isNew = info_.cache.Count == 0;
			Transform t = addChildFromPrefab(parent, info_, "item" + showIdx_, showIdx_ + Item_Prefab.GetSiblingIndex() + 1);
			var item = t.GetComponent(info_.itemType) as BaseListItem;
			if (item == null)
			{
				item = t.gameObject.AddComponent(info_.itemType) as BaseListItem;
			}
			if (isNew)
			{
				var scriptItem = item as ScriptMultipleListItem;
				if (scriptItem != null)
				{
					scriptItem.ctorFunc = info_.luaCtor;
				}
				item.InitUIView(null);
			}
			item.typeInfo = info_;
			item.itemPrefabIdx = info_.prefabIdx;
			item.DataSelectCallBack = onItemSelect;
			item.CheckDataIsSelectCallBack = checkDataIsSelect;
			return item;
		}

		private void giveBack(BaseListItem item_)
		{
			item_.gameObject.SetActive(false);
			item_.typeInfo.cache.Add(item_.transform);
		}

		private void recycleItems()
		{
			foreach (BaseListItem item in ItemList)
			{
				if (item != null)
				{
					giveBack(item);
				}
			}
			ItemList.Clear();
		}

		private bool checkDataIsSelect(object data_)
		{
			return _dataProvider != null && _dataProvider.CheckDataIsInSelect(data_);
		}

		private void onItemUpdated(int index_)
		{
			BaseListItem item = GetItemByDataIndex(index_);
			if (item != null)
			{
				item.SetUiData(_dataProvider.GetList()[index_]);
			}
		}

		private void onItemSelect(object data_)
		{
			if (_dataProvider != null)
			{
				int idx = _dataProvider.GetList().IndexOf(data_);
				var selected = new List<int>(_dataProvider.GetSelectIndexList());
				if (Select_Multiple && selected.Contains(idx))
				{
					selected.Remove(idx);
				}
				else
				{
					if (!Select_Multiple)
					{
						selected.Clear();
					}
					if (selected.Count < Select_Num)
					{
						selected.Add(idx);
					}
				}
				_dataProvider.SetSelectIndexList(selected);
			}
			if (OnListItemSelectChange != null)
			{
				OnListItemSelectChange(data_);
			}
			if (OnListItemSelectChangeScript != null)
			{
				OnListItemSelectChangeScript.Call(data_);
			}
		}

		private IEnumerator showOneByOne()
		{
			var items = new List<BaseListItem>(ItemList);
			foreach (BaseListItem item in items)
			{
				item.gameObject.SetActive(false);
			}
			foreach (BaseListItem item in items)
			{
				yield return new WaitForSeconds(_showInterval);
				if (item != null && ItemList.Contains(item))
				{
					item.gameObject.SetActive(true);
				}
			}
		}
	}
}
