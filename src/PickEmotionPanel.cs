/*
 * Builds an emotion picker from the table data. Start creates one button per EmotionConfig entry,
 * showing that entry's sprite, and a click raises _onEmotionClick with the entry's IntID.
 */
using System.Collections.Generic;
using Game.Script;
using Table;
using Framework.Tool;
using UnityEngine;
using UnityEngine.UI;
using Button = UnityEngine.UI.Button;
using Image = UnityEngine.UI.Image;
using Launcher = Game.Script.Launcher;

public class PickEmotionPanel : MonoBehaviour
{
    [SerializeField] private GameObject _panel;

    [SerializeField] private GameObject _emotionPrefab;

    public delegate void OnEmotionClick(int id);
    
    public event OnEmotionClick _onEmotionClick;

    private void Start()
    {
        List<EmotionConfig> configs = Launcher.SelbeTor.TableData.EmotionConfigs.EmotionConfig;
        for (int i = 0; i < configs.Count; i++)
        {
            CreateEmotion(configs[i]);
        }
    }

    /// <summary>
    /// Assigns rather than adds, so it replaces every handler already attached to the event.
    /// </summary>
    public void SetOnEmotionClick(OnEmotionClick emotionClick)
    {
        _onEmotionClick = emotionClick;
    }

    private void CreateEmotion(EmotionConfig config)
    {
        GameObject emotion = Instantiate(_emotionPrefab, _panel.transform);
        var asset = Framework.Tool.Singleton<AssetLoad>.Instance.Load<Sprite>(config.path);
        // The button shows a new instance of the loaded sprite, not the loaded asset itself.
        emotion.GetComponent<Image>().sprite = Instantiate(asset);
        emotion.GetComponent<Button>().onClick.AddListener(()  =>
        {
            // The lambda captures this call's config, so each button reports its own id, whatever
            // order they are clicked in.
            _onEmotionClick?.Invoke(config.IntID);
        });
    }
}
