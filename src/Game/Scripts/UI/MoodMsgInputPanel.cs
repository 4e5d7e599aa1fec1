/*
 * Panel for editing the local player's mood, a text plus an emotion picked from a pop-up grid. On
 * init it records starting heights, wires the controls, and fills in the current text and emotion
 * from the player's CharacterInfoCom. Typing grows the input bar by the input field's growth and
 * moves an open grid down by the same amount. Confirm and delete each fire a ChangeEmotionCommand
 * event, and every close goes through UIRoot. OnHide removes the control listeners.
 */
using System.Collections.Generic;
using DG.Tweening;
using Framework.Event.Args;
using Framework.Tool;
using Game.Script.Launcher.SelbeTor;
using Game.Scripts.BubbleMsg;
using Game.Scripts.Entity;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using SelbeTor = Game.Script.Launcher.SelbeTor;

namespace Game.Scripts.UI
{
    public class MoodMsgInputPanel : UIBase
    {
        [SerializeField] private InputField inputField;
        [SerializeField] private Button maskButton;
        [SerializeField] private Button emojiBut;
        [SerializeField] private GameObject emojiPanel;
        [SerializeField] private Button confirmBut;
        [SerializeField] private Button deleteMoodMsgBut;
        [SerializeField] private RectTransform inputBarBg;

        /// <summary>
        /// Heights read at init. InputFiledOnValueChanged adds the field's growth to the bar's
        /// original height.
        /// </summary>
        private float originalInputFieldHeight;
        private float originalInputBarBgHeight;
        /// <summary>
        /// The last emotion shown. ConfirmButtonOnClick sends its IntID.
        /// </summary>
        private Table.EmotionConfig _currentEmotion;
        private Sprite _emotionSprite;
        /// <summary>
        /// Bar height from rect at init, used as the baseline for the grid's offset.
        /// </summary>
        private float _startBgHeight;

        public override void OnInit()
        {
            base.OnInit();
            // Read before anything resizes the bar, so the grid offset starts from zero growth.
            _startBgHeight = inputBarBg.rect.height;
            GetUICom();
            AddComEvent();
            // Needs the local player's entity in EcsWorld, with a CharacterInfoCom.
            SetDefaultMood();
            // Picking an emotion in the grid calls ShowEmotion with that emotion's id.
            emojiPanel.GetComponent<PickEmotionPanel>().SetOnEmotionClick(ShowEmotion);
        }

        private void ShowEmotion(int id)
        {
            // The confirm path reads _currentEmotion, so it must be set by this method before
            // confirm is pressed.
            _currentEmotion = SelbeTor.TableData.EmotionConfigs.Get(id);
            var path = _currentEmotion.path;
            // The loaded sprite is instantiated, so the button gets its own copy of the asset; the
            // copy it replaces is destroyed.
            var emotion =
                Instantiate(AssetLoad.Instance.Load<Sprite>(path));
            if (_emotionSprite) Destroy(_emotionSprite);
            _emotionSprite = emotion;
            emojiBut.GetComponent<Image>().sprite = emotion;
        }
        
        public override void OnHide()
        {
            base.OnHide();
            // Removes the listeners added in OnInit and closes the grid so it starts hidden.
            RemoveComEvent();
            emojiPanel.SetActive(false);
        }

        

        private void GetUICom()
        {
            var rectTransform=inputField.GetComponent<RectTransform>();
            originalInputFieldHeight = rectTransform.sizeDelta.y;
            originalInputBarBgHeight = inputBarBg.sizeDelta.y;
        }

        private void AddComEvent()
        {
            maskButton.onClick.AddListener(MaskButtonOnClick);
            emojiBut.onClick.AddListener(EmojiButtonOnClick);
            confirmBut.onClick.AddListener(ConfirmButtonOnClick);
            deleteMoodMsgBut.onClick.AddListener(DeleteMoodMsgButtonOnClick);
            inputField.onValueChanged.AddListener(InputFiledOnValueChanged);
        }

        private void RemoveComEvent()
        {
            maskButton.onClick.RemoveAllListeners();
            confirmBut.onClick.RemoveAllListeners();
            emojiBut.onClick.RemoveAllListeners();
            deleteMoodMsgBut.onClick.RemoveAllListeners();
            inputField.onValueChanged.RemoveListener(InputFiledOnValueChanged);
            
        }

        private void SetDefaultMood()
        {
            var characterInfoCom =  SelbeTor.Init.EcsWorld.GetEntityByNetID(SelbeTor.Init.Account.Uid).GetComponent<CharacterInfoCom>();
            if (!string.IsNullOrEmpty(characterInfoCom.emotionContent))
            {
                // The coroutine applies the text a frame later rather than at once.
                StartCoroutine(SetDefaultMoodText(characterInfoCom.emotionContent));
            }
            var emojiID = 1;
            if (!string.IsNullOrEmpty(characterInfoCom.emoji))
            {
                // An empty value falls back to emotion 1. int.Parse throws if the stored emoji is
                // not an integer.
                emojiID = int.Parse(characterInfoCom.emoji);
            }
            ShowEmotion(emojiID);
        }

        IEnumerator<WaitForEndOfFrame> SetDefaultMoodText(string moodInfo)
        {
            // Waits until the end of the frame before assigning the text.
            yield return new WaitForEndOfFrame();
            inputField.text = moodInfo;
        }
        
        private void MaskButtonOnClick()
        {
            Close();
        }
        
        private void EmojiButtonOnClick()
        {
            emojiPanel.gameObject.SetActive(!emojiPanel.gameObject.activeSelf);
            if (emojiPanel.gameObject.activeSelf)
            {
                // The grid sits 180 units down plus the bar's growth. For example, start height
                // 100 and current height 140 give y = -220.
                emojiPanel.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -180 - (inputBarBg.rect.height - _startBgHeight));
            }
        }
        private void ConfirmButtonOnClick()
        {
            // Whitespace-only input is rejected with a toast. The panel closes in both branches.
            if (inputField.text.Trim() == string.Empty)
            {
                //心情输入不能为空
                SelbeTor.Init.UIToast.Toast($"心情输入不能为空");
            }
            else
            {
                var cmd = new ChangeEmotionCommand();
                cmd.emoji = _currentEmotion.IntID.ToString();
                // Sends the untrimmed text and the current emotion id as a string, then empties
                // the field.
                cmd.content = inputField.text;
                SelbeTor.Init.Event.Fire(cmd);
                inputField.text = "";
            }
            Close();
        }

        private void DeleteMoodMsgButtonOnClick()
        {
            //删除心情
            var cmd = new ChangeEmotionCommand();
            // The command is fired with emoji and content left at their defaults.
            SelbeTor.Init.Event.Fire(cmd);
            Close();
        }

        private void InputFiledOnValueChanged(string arg0)
        {
            var updateTextHeight = inputField.GetComponent<RectTransform>().sizeDelta.y;
            // Example: field height 60 at init and 100 now gives growth 40. With a bar height of
            // 120 at init, the bar becomes 160.
            var upsetHeight = updateTextHeight-originalInputFieldHeight;
            var newHeight = upsetHeight + originalInputBarBgHeight;
            inputBarBg.sizeDelta = new Vector2(inputBarBg.sizeDelta.x, newHeight);
            // An open grid is moved by the same offset rule used when it is opened.
            if (emojiPanel.gameObject.activeSelf)
            {
                emojiPanel.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -180 - (inputBarBg.rect.height - _startBgHeight));
            }
        }

        private void Close()
        {
            // The mask, confirm and delete buttons all close the panel here.
            SelbeTor.Init.UIRoot.Hide<MoodMsgInputPanel>();
        }
    }
}
