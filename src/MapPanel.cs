/*
 * Shows a map of users as markers on a panel while it is open. OnShow tells the server the map is
 * open. OpenMapResp then delivers a full list of positions and OpenMapPush delivers single
 * updates, and both go through OnPeopleMove, which keeps one marker per Uid in _points. A 3-second
 * timer is started in OnShow and destroyed in OnHide; each tick requests scene details, and the
 * reply drives the count badge. OnHide sends the matching close request.
 */
using System;
using System.Collections.Generic;
using Framework.Event;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.Account;
using Game.Scripts.Account.Events;
using Game.Scripts.UI;
using Logical;
using Msg;
using UnityEngine;
using UnityEngine.UI;
using Framework.Net;

public class MapPanel : UIBase
{
    /// <summary>
    /// Marker template cloned for every user except the local account, whose marker comes from
    /// _playerPoint.
    /// </summary>
    [SerializeField] private GameObject _point;
    
    [SerializeField] private GameObject _playerPoint;
    
    [SerializeField]
    private GameObject _panel;
    [SerializeField]
    private Button _closeBtn;

    [SerializeField] private GameObject _coffeeCountBg;
    [SerializeField] private Text _coffeeCountText;
    private float _mapScale = 110.544f;

    /// <summary>
    /// Live markers keyed by Uid. OnPeopleMove checks for the key before adding, so each Uid has at
    /// most one marker.
    /// </summary>
    private Dictionary<string, GameObject> _points = new Dictionary<string, GameObject>();
    
    /// <summary>
    /// Id of the count timer, set in OnShow and reset to 0 in OnHide.
    /// </summary>
    private uint _onlineCountTimer;
    public override void OnShow()
    { 
        // AutoClear ties each listener to _eventGroup, so the listener is released together with
        // the panel's other registrations.
        _closeBtn.onClick.AutoClear(_eventGroup).AddListener((() =>
        {
            Init.UIRoot.Hide<MapPanel>();
        }));
        Init.Net.Listen<OpenMapPush>((OpenMapPush data) =>
        {
            OnPeopleMove(data.Single);
        }).AutoClear(_eventGroup);
        
        Init.Net.Listen<OpenMapResp>((OpenMapResp data) =>
        {
            foreach (var map in data.All)
            {
                OnPeopleMove(map);
            }
        }).AutoClear(_eventGroup);
        
        
        // Sent after the two map listeners are registered, so the OpenMapResp reply has a handler
        // waiting.
        SetMapOpen(true);
        
        _onlineCountTimer = Init.TimerMgr.CreateTimer(3f, true, false, (u, objects) =>
        {
            FetchOfficeOnlineCount();
        });
        Init.TimerMgr.StartTimer(_onlineCountTimer);
        // Requests once right away, so the badge does not wait for the first 3-second tick.
        FetchOfficeOnlineCount();
        
        Init.Net.Listen<sceneDetailsResp>((sceneDetailsResp data) =>
        {
            // Non-200 replies leave the badge as it was.
            if (data.Code != 200)
            {
            return;
            }
            // Example: SceneCount 0 hides the badge, 42 shows "42" and 150 shows "99+".
            _coffeeCountBg.SetActive(data.SceneCount > 0);
            if (data.SceneCount >99)
            {
                _coffeeCountText.text = "99+";
                return;
            }
            _coffeeCountText.text = $"{data.SceneCount}";
        }).AutoClear(_eventGroup);
        
    }

    private void FetchOfficeOnlineCount()
    {
        var sceneDetailsReq = new sceneDetailsReq();
        sceneDetailsReq.Uid = Init.Account.Uid;
        // Asks about the fixed scene id given here. The reply is handled by the sceneDetailsResp
        // listener registered in OnShow.
        sceneDetailsReq.Sceneid = "03";
        Init.Net.Send(sceneDetailsReq);
    }
    

    private void OnPeopleMove(EasyPos easyPos)
    {
        // A negative coordinate on either axis removes the user from the map. Any existing marker
        // is destroyed and its entry dropped, and an unknown Uid is ignored.
        if (easyPos.PosX < 0 || easyPos.PosY < 0)
        {
            if (_points.ContainsKey(easyPos.Uid))
            {
                GameObject.Destroy(_points[easyPos.Uid]);
                _points.Remove(easyPos.Uid);
            }

            return;
        }

        Vector3 localPosition = GetTargetVector3(easyPos);
        // For a known Uid the existing marker is only moved, so repeated pushes never create
        // duplicates.
        if (_points.ContainsKey(easyPos.Uid))
        {
            _points[easyPos.Uid].GetComponent<RectTransform>().anchoredPosition = localPosition;
            return;
        }

        var point = CreatePoint(easyPos);
        point.GetComponent<RectTransform>().anchoredPosition =localPosition;
        
        // Reset so the clone sits unrotated and at its template size under the panel.
        point.transform.localRotation = Quaternion.identity;
        point.transform.localScale = Vector3.one;
        _points.Add(easyPos.Uid, point);
    }

    private GameObject CreatePoint(EasyPos easyPos)
    {
        if (easyPos.Uid.Equals(Init.Account.Uid))
        {
            var playerPoint = Instantiate(_playerPoint, _panel.transform);
            // The null-conditional skips setup when the template has no MapPlayerPoint. The model
            // id is passed as a string and parsed back to an int there.
            playerPoint.GetComponent<MapPlayerPoint>()?.OnShow(Init.Account.AccountInfo.Model.ToString());
            // Index 0 makes the local player's marker the first child, so in UI draw order it
            // renders beneath the other markers.
            playerPoint.transform.SetSiblingIndex(0);
            return playerPoint;
        }
        else
        {
            return Instantiate(_point, _panel.transform);
        }
    }

    /// <summary>
    /// World position is divided by _mapScale to get map units. The offset centers the marker: 24 for the
    /// player's marker and 12 for others. Example: PosX 2210.88 gives 20, and 20 - 12 = 8 for
    /// another user.
    /// </summary>
    private Vector3 GetTargetVector3(EasyPos easyPos)
    {
        float x = easyPos.PosX / _mapScale;
        float y = easyPos.PosY / _mapScale;
        if (easyPos.Uid.Equals(Init.Account.Uid))
        {
            x -= 24.0f;
            y -= 24.0f;
        }
        else
        {
            x -= 12.0f;
            y -= 12.0f;
        }
        return new Vector3(x, y);
    }

    public override void OnHide()
    {
        base.OnHide();
        // Sends the closing counterpart of the OpenMapReq sent in OnShow.
        SetMapOpen(false);
        Init.TimerMgr.StopTimer(_onlineCountTimer);
        Init.TimerMgr.DestroyTimer(_onlineCountTimer);
        // Cleared so no stale id is kept after the timer is destroyed.
        _onlineCountTimer = 0;
    }

    private static void SetMapOpen(bool isOpen)
    {
        OpenMapReq openMapReq = new OpenMapReq()
        {
            Open = isOpen,
            Uid = Init.Account.Uid
        };
        Init.Net.Send(openMapReq);
    }
}
