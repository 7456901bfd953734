/*
 * Each frame eases a dropped pickup toward a target picked by the GameManager's boss mode. Within
 * one unit, it awards 10 coins to the global and round totals (or 5 experience), then animates and
 * destroys itself.
 */
using UnityEngine;

public class DropCoin : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        gm = FindObjectOfType<GameManager>();
        anim = GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

        MoveToCounter();
    }

    /// <summary>
    /// Update keeps running until destruction, so this flag keeps the reward to one payout.
    /// </summary>
    bool active = true;

    public Vector2 _endPosition;
    public Vector2 _endBossPosition;

    public float smooth;

    public float TimeDestroy;

    public bool Coin;

    private float dist;

    Animator anim;
    GameManager gm;


    void MoveToCounter()
    {
        if (!gm.BossMode)
        {
            // Each frame covers only a fraction of the remaining gap and never quite arrives,
            // hence the distance threshold. For example, smooth 5 at 60 fps covers about 8%.
            transform.position = Vector2.Lerp(transform.position, _endPosition, Time.deltaTime * smooth);
            dist = Vector2.Distance(transform.position, _endPosition);
        }
        else
        {
            transform.position = Vector2.Lerp(transform.position, _endBossPosition, Time.deltaTime * smooth);
            dist = Vector2.Distance(transform.position, _endBossPosition);
        }


        if (dist < 1)
        {
            if (!active)
                return;

            if (Coin)
            {
                GlobalData.Coin += 10;
                gm.RoundMoney += 10;
            }
            else
                GlobalData.CurrentExp += 5;

            anim.Play("DropObject");
            Destroy(gameObject, .4f);
            active = false;
        }

        if (!Coin)
        {
            gameObject.transform.Rotate(0f, 0f, 5f);
        }
    }
}
