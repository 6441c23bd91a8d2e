/*
 * Login notice carousel: three images, left, middle and right, sit inside a content rect that
 * slides by one image width. ReadyMove fills the images around currentIndex and arms an automatic
 * advance three seconds later, which Update starts as a tween. When a tween ends, DOTweenOver
 * snaps the content back to zero, steps the index and calls ReadyMove again. A press stops the
 * tween and the auto-advance, and on release EndScroll picks the previous, next or same notice by
 * how far the content was dragged.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using EventCenter;
using DG.Tweening;
using UnityEngine.EventSystems;

public class UIWindowLoginNotice : BaseMediator
{
    /// <summary>
    /// Width of one image. The content tweens to +iconWidth or -iconWidth to show the left or right
    /// image, and half of this width is the drag threshold in EndScroll.
    /// </summary>
    private float iconWidth = 1162;
    #region MonoBehaviorBase
    #region extend MonoBehaviorBase
    private RectTransform moveContent;
    private Image leftIcon;
    private Image middleIcon;
    private Image rightIcon;
    private bool canMove;
    private float startMoveTime;
    private Sprite nextSprite;
    private ScrollRectExtends _scroll;
    private GameObject dotPrefab;
    private GameObject dotParent;
    private Image[] allDotImage;
    private Image lastDotImage;
    private string targetUrl;
    private Text title;
    


    protected override void DoInitial()
    {
        Transform tempTrans = transform;
        title = tempTrans.Find("bg/namebg/Text").GetComponent<Text>();
        title.text = SLanguageChMgr.Instance.GetLanguageChValBykey(191);
        moveContent = tempTrans.Find("bg/mask/content").GetComponent<RectTransform>();
        leftIcon = tempTrans.Find("bg/mask/content/left").GetComponent<Image>();
        middleIcon = tempTrans.Find("bg/mask/content/middle").GetComponent<Image>();
        rightIcon = tempTrans.Find("bg/mask/content/right").GetComponent<Image>();
        _scroll = tempTrans.Find("bg/mask").GetComponent<ScrollRectExtends>();
        dotPrefab = tempTrans.Find("prefab").gameObject;
        dotParent = tempTrans.Find("bg/dot").gameObject;
        _scroll.onValueChanged = new ScrollRect.ScrollRectEvent();
        _scroll.OnDown = BeginScroll;
        _scroll.OnUp = EndScroll;
        // The scroll rect stays disabled until CheckAllSpritesLoadOver finds more than one notice.
        _scroll.enabled = false;
        Button closeBtn = tempTrans.Find("bg/close").GetComponent<Button>();
        closeBtn.onClick = new Button.ButtonClickedEvent();
        closeBtn.onClick.AddListener(() =>
        {
            CloseWindow();
            FacadeManager.Instance.SendNotification(NotificationType.CLOSE_LOGIN_NOTICE_WINDOW, 2);//2主动关闭
        });

        // The middle image's button forwards its press, release and drag events to the scroll
        // rect, so a drag that starts on the image still scrolls the carousel.
        ButtonExtends btnEx = middleIcon.GetComponent<ButtonExtends>();
        btnEx.onUp = EndScroll;
        btnEx.onDown = BeginScroll;
        btnEx.onDragBegin = (PointerEventData eventData) =>
        {
            _scroll.OnBeginDrag(eventData);
        };
        btnEx.onDrag = (PointerEventData eventData) =>
         {
             _scroll.OnDrag(eventData);

         };
        btnEx.onDragEnd = (PointerEventData eventData) =>
    {
        _scroll.OnEndDrag(eventData);
    };
        btnEx.onClick = new Button.ButtonClickedEvent();
        btnEx.onClick.AddListener(() =>
        {
            if (!string.IsNullOrEmpty(targetUrl))
            {
            }
        });
    }

    protected override void DoOnShow(object userData)
    {
        if (userData != null)
        {
            allSprites = userData as List<NoticeData>;

            //生成圆点
            int dotChildChount = dotParent.transform.childCount;
            // Children are collected first and then destroyed, which clears the dots left from an
            // earlier show.
            if (dotChildChount > 0)
            {
                List<GameObject> needDestroyList = new List<GameObject>();
                for (int i = 0; i < dotChildChount; i++)
                {
                    needDestroyList.Add(dotParent.transform.GetChild(i).gameObject);
                }
                for (int i = 0; i < dotChildChount; i++)
                {
                    GameObject.Destroy(needDestroyList[i]);
                }
            }
     

            dotChildChount = allSprites.Count;
            allDotImage = new Image[dotChildChount];
            for (int i = 0; i < dotChildChount; i++)
            {
                GameObject curGo = Utils.AddChild(dotParent, dotPrefab);
                if (curGo != null)
                {
                    curGo.SetActive(true);
                    allDotImage[i] = curGo.GetComponent<Image>();
                }
            }
            // Each dot is 20 wide and dots start 30 apart: four notices give a width of 3 * 30 +
            // 20 = 110.
            dotParent.GetComponent<RectTransform>().sizeDelta = new Vector2((dotChildChount - 1) * 30 + 20, 20);

            CheckIsBegin();
        }
    }

    private void BeginScroll(PointerEventData eventData)
    {
        // Killing without completing skips OnComplete, so DOTweenOver does not run and the content
        // stays where the press left it.
        moveContent.DOKill(false);
        canMove = false;
    }
    private void EndScroll(PointerEventData eventData)
    {
        if (allSprites == null || allSprites.Count < 2)
        {
            return;
        }
        _scroll.StopMovement();
        float endPosX = moveContent.anchoredPosition.x;
        // DOTweenOver always adds one to currentIndex, so each branch adjusts it first: minus two
        // shows the previous notice, no change shows the next, and minus one keeps the same. With
        // three notices at index 0, a right drag gives 0 - 2 + 3 = 1, then 2, the last notice.
        if (endPosX > iconWidth / 2)
        {
            currentIndex -= 2;
            if (currentIndex < 0)
            {
                currentIndex += allSprites.Count;
            }
            // The duration scales with the distance left, 0.3 s for a full width: released at 800,
            // the remaining 362 takes about 0.093 s.
            moveContent.DOAnchorPos(new Vector2(iconWidth, 0), 0.3f * (iconWidth - endPosX) / iconWidth).SetEase(Ease.Linear).OnComplete(DOTweenOver);
        }
        else if (endPosX < -iconWidth / 2)
        {
            moveContent.DOAnchorPos(new Vector2(-iconWidth, 0), 0.3f * (iconWidth + endPosX) / iconWidth).SetEase(Ease.Linear).OnComplete(DOTweenOver);
        }
        else
        {
            currentIndex--;
            moveContent.DOAnchorPos(new Vector2(0, 0), 0.3f * Mathf.Abs(endPosX) / iconWidth).SetEase(Ease.Linear).OnComplete(DOTweenOver);
        }
    }
    #endregion

    private List<NoticeData> allSprites;
    private int currentIndex;

    public class NoticeData
    {
        public Sprite imgSprite;
        public string openUrl;
    }
    
    private void CheckIsBegin()
    {
        if (CheckAllSpritesLoadOver())
        {
            currentIndex = 0;
            ReadyMove();
        }
    }

    /// <summary>
    /// Once startMoveTime passes, the content slides left by one width in 0.3 s to bring in the
    /// right image; canMove is cleared so this tween starts only once.
    /// </summary>
    private void Update()
    {
        if (canMove && moveContent != null)
        {
            if (Time.time > startMoveTime)
            {
                moveContent.DOAnchorPos(new Vector2(-iconWidth, 0), 0.3f).SetEase(Ease.InOutQuad).OnComplete(DOTweenOver);
                canMove = false;
            }
        }
    }

    private void DOTweenOver()
    {
        // The middle image takes the right image's sprite before the content snaps back to zero,
        // so the jump after a leftward slide is not seen; ReadyMove then sets it from the new
        // index.
        middleIcon.sprite = nextSprite;
        moveContent.anchoredPosition = Vector2.zero;
        currentIndex++;
        if (currentIndex >= allSprites.Count)
        {
            currentIndex = 0;
        }
        ReadyMove();
    }

    private void ReadyMove()
    {
        if (lastDotImage != null)
        {
            // The previous dot goes back to the lighter color, and the current dot gets the darker
            // one.
            lastDotImage.color = new Color(203f / 255, 215f / 255, 201f / 255);
        }
        lastDotImage = allDotImage[currentIndex];
        lastDotImage.color = new Color(125f / 255, 136f / 255, 122f / 255);
        middleIcon.sprite = allSprites[currentIndex].imgSprite;
        targetUrl = allSprites[currentIndex].openUrl;
        // Neighbours wrap around: at the last index the right image shows the first notice, and at
        // index 0 the left image shows the last.
        if (currentIndex + 1 < allSprites.Count)
        {
            rightIcon.sprite = allSprites[currentIndex + 1].imgSprite;
        }
        else
        {
            rightIcon.sprite = allSprites[0].imgSprite;
        }
        if (currentIndex - 1 >= 0)
        {
            leftIcon.sprite = allSprites[currentIndex - 1].imgSprite;
        }
        else
        {
            leftIcon.sprite = allSprites[allSprites.Count - 1].imgSprite;
        }
        canMove = true;
        // Auto-advance waits three seconds after each ReadyMove; nextSprite keeps the right
        // image's sprite for DOTweenOver.
        startMoveTime = Time.time + 3;
        nextSprite = rightIcon.sprite;
    }

    private bool CheckAllSpritesLoadOver()
    {
        // Returns true only for two or more notices, and enables the scroll rect in that case. A
        // single notice is shown statically with its dot highlighted, and a null or empty list
        // leaves the images as they are.
        bool resultBool = false;
        if (allSprites != null)
        {
            if (allSprites.Count > 1)
            {
                resultBool = true;
                _scroll.enabled = true;
            }
            else
            {
                if (allSprites.Count == 1)
                {
                    currentIndex = 0;
                    lastDotImage = allDotImage[currentIndex];
                    lastDotImage.color = new Color(125f / 255, 136f / 255, 122f / 255);
                    middleIcon.sprite = allSprites[currentIndex].imgSprite;
                    targetUrl = allSprites[currentIndex].openUrl;
                }
            }
        }
        return resultBool;
    }
    #endregion
}
