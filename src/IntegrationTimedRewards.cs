/*
 * Logs the unit and amount of each claimed timed reward, subscribing to TimedRewards.onClaimPrize
 * only while enabled; nothing is saved.
 */
using UnityEngine;
using NiobiumStudios;

public class IntegrationTimedRewards : MonoBehaviour {
    void OnEnable()
    {
        TimedRewards.onClaimPrize += OnClaimPrizeTimedRewards;
    }

    void OnDisable()
    {
        TimedRewards.onClaimPrize -= OnClaimPrizeTimedRewards;
    }

    public void OnClaimPrizeTimedRewards(int index)
    {

        Reward reward = TimedRewards.instance.GetReward(index);
        print(reward.unit);
        print(reward.reward);
        
    }
}
