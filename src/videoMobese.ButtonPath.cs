/*
 * Turns the name of the clip now playing and its playback time t into an on-screen position for
 * the btnTrue button. updateButtons picks the branch whose name matches, then runs every time test
 * in that branch in order, so posV ends holding the key position for t, or 20000 on both axes when
 * the button should be hidden. The shared field posV persists between calls: a call that matches
 * nothing leaves the previous call's key in place. After the branches, the key is scaled by
 * Screen.width / 1136, shifted vertically to center a 16:9 strip, and written to btnTrue's
 * transform.
 */
using UnityEngine;

public partial class videoMobese : MonoBehaviour
{
	/// <summary>
	/// Sets the button position for playback time t (seconds) in the clip named by
	/// vPlayer.Instance.videoToPlayMobese, then scales it onto the screen. posV is only assigned
	/// when a branch matches, so an unknown clip name or a t before a clip's first key keeps
	/// the key of the previous call.
	/// </summary>
	private void updateButtons(float t)
	{
		// == on two strings in C# compares their characters exactly, case by case, so only the
		// text "s1" takes this branch and "S1" falls through the whole chain. A null clip name
		// also just fails each comparison without throwing. When no branch matches, none of the
		// key tests run, and the scaling at the end reuses the posV that an earlier call left
		// behind.
		if (vPlayer.Instance.videoToPlayMobese == "s1")
		{
			// s1's first key needs t > 0f. Unlike s2, which ends with a t < 16.06 test, s1 has no
			// lower hide test. At t of exactly 0 or below, nothing in this branch fires, and the
			// button stays at whatever key the previous call left. For 0 < t ≤ 1.024720981 this
			// key, (383.8931, 248.6657), is the result.
			if (t > 0f)
			{
				posV = new Vector3(383.8931f, 248.6657f, 0f);
			}
			// These are separate ifs, not else-ifs, so each threshold below t overwrites posV in
			// turn and the last passing test in source order wins. With s1's thresholds ascending,
			// that is the key with the largest threshold still below t. Example: t = 1.3 passes 0,
			// 1.024720981 and 1.268732763 but fails 1.505026319, so posV ends at (387.7375,
			// 245.1003). The double literal widens the float t to double for each comparison.
			if (t > 1.024720981)
			{
				posV = new Vector3(384.7169f, 246.4689f, 0f);
			}
			if (t > 1.268732763)
			{
				posV = new Vector3(387.7375f, 245.1003f, 0f);
			}
			if (t > 1.505026319)
			{
				posV = new Vector3(388.5613f, 244.8257f, 0f);
			}
			if (t > 1.724506343)
			{
				posV = new Vector3(388.2823f, 241.8095f, 0f);
			}
			if (t > 1.961085446)
			{
				posV = new Vector3(387.4452f, 240.9857f, 0f);
			}
			if (t > 2.569800522)
			{
				posV = new Vector3(384.6017f, 240.6845f, 0f);
			}
			// This key writes the same (384.6017, 240.6845) as the key at 2.569800522, so for t
			// from just past 2.569800522 up to 3.064910154 the button holds still. Only after
			// 3.064910154 does y change, to 241.8006. Removing this test would give the same
			// result for every t, because the value it writes is already in posV whenever it
			// fires.
			if (t > 2.824897301)
			{
				posV = new Vector3(384.6017f, 240.6845f, 0f);
			}
			if (t > 3.064910154)
			{
				posV = new Vector3(384.6017f, 241.8006f, 0f);
			}
			if (t > 3.393030947)
			{
				posV = new Vector3(378.875f, 243.5147f, 0f);
			}
			if (t > 3.626391284)
			{
				posV = new Vector3(378.3169f, 244.0728f, 0f);
			}
			if (t > 3.84057332)
			{
				posV = new Vector3(381.4438f, 242.6997f, 0f);
			}
			if (t > 4.058042775)
			{
				posV = new Vector3(380.0487f, 241.6013f, 0f);
			}
			if (t > 4.336751449)
			{
				posV = new Vector3(378.6535f, 239.9537f, 0f);
			}
			if (t > 4.592705745)
			{
				posV = new Vector3(379.5039f, 242.5137f, 0f);
			}
			if (t > 4.828485538)
			{
				posV = new Vector3(380.8681f, 239.2229f, 0f);
			}
			if (t > 5.065113201)
			{
				posV = new Vector3(383.0649f, 240.8971f, 0f);
			}
			if (t > 5.324747089)
			{
				posV = new Vector3(384.4379f, 239.2495f, 0f);
			}
			if (t > 5.572876968)
			{
				posV = new Vector3(385.5894f, 239.2539f, 0f);
			}
			if (t > 5.837486088)
			{
				posV = new Vector3(386.9624f, 238.9793f, 0f);
			}
			if (t > 6.08960534)
			{
				posV = new Vector3(388.61f, 236.2333f, 0f);
			}
			if (t > 6.402023284)
			{
				posV = new Vector3(389.9831f, 234.8603f, 0f);
			}
			if (t > 6.676587514)
			{
				posV = new Vector3(392.1799f, 234.3156f, 0f);
			}
			if (t > 7.03272452)
			{
				posV = new Vector3(394.1021f, 233.4962f, 0f);
			}
			// The key at 7.48463484 repeats (394.1021, 233.4962) from the key at 7.03272452. The
			// button therefore rests there for about 0.86 s, until 7.893026948 moves it to
			// (397.1227, 231.0248). Within any single call the repeat only overwrites posV with an
			// equal value.
			if (t > 7.48463484)
			{
				posV = new Vector3(394.1021f, 233.4962f, 0f);
			}
			if (t > 7.893026948)
			{
				posV = new Vector3(397.1227f, 231.0248f, 0f);
			}
			if (t > 8.121871248)
			{
				posV = new Vector3(396.8437f, 230.4756f, 0f);
			}
			if (t > 8.344607795)
			{
				posV = new Vector3(398.4913f, 229.1026f, 0f);
			}
			if (t > 8.585391877)
			{
				posV = new Vector3(399.3151f, 227.4549f, 0f);
			}
			if (t > 8.818608186)
			{
				posV = new Vector3(401.5119f, 226.6311f, 0f);
			}
			if (t > 9.012885745)
			{
				posV = new Vector3(402.3357f, 226.3565f, 0f);
			}
			if (t > 9.249391266)
			{
				posV = new Vector3(403.1595f, 225.8073f, 0f);
			}
			if (t > 9.50201484)
			{
				posV = new Vector3(406.1801f, 222.5121f, 0f);
			}
			if (t > 9.708532249)
			{
				posV = new Vector3(406.7293f, 221.6883f, 0f);
			}
			if (t > 9.95264528)
			{
				posV = new Vector3(408.1023f, 221.4137f, 0f);
			}
			if (t > 10.253969739)
			{
				posV = new Vector3(407.8233f, 221.1391f, 0f);
			}
			if (t > 10.52892405)
			{
				posV = new Vector3(407.2652f, 218.9423f, 0f);
			}
			if (t > 10.81888931)
			{
				posV = new Vector3(410.8351f, 217.5782f, 0f);
			}
			if (t > 11.092898163)
			{
				posV = new Vector3(413.0319f, 218.4152f, 0f);
			}
			if (t > 11.353104081)
			{
				posV = new Vector3(414.9541f, 218.4152f, 0f);
			}
			if (t > 11.641707532)
			{
				posV = new Vector3(417.7001f, 217.5914f, 0f);
			}
			if (t > 11.889734478)
			{
				posV = new Vector3(419.6223f, 216.7676f, 0f);
			}
			if (t > 12.156706111)
			{
				posV = new Vector3(422.9175f, 215.12f, 0f);
			}
			if (t > 12.454032643)
			{
				posV = new Vector3(427.0365f, 211.8248f, 0f);
			}
			if (t > 12.705398473)
			{
				posV = new Vector3(428.4095f, 209.9026f, 0f);
			}
			if (t > 13.00237472)
			{
				posV = new Vector3(431.9793f, 207.9804f, 0f);
			}
			if (t > 13.300750907)
			{
				posV = new Vector3(435.5492f, 205.509f, 0f);
			}
			if (t > 13.601390265)
			{
				posV = new Vector3(434.7076f, 203.5956f, 0f);
			}
			if (t > 13.957656887)
			{
				posV = new Vector3(431.3593f, 202.5061f, 0f);
			}
			if (t > 14.220564043)
			{
				posV = new Vector3(433.0069f, 202.7851f, 0f);
			}
			if (t > 14.461895128)
			{
				posV = new Vector3(429.8888f, 199.7379f, 0f);
			}
			if (t > 14.72090707)
			{
				posV = new Vector3(430.1546f, 193.9713f, 0f);
			}
			if (t > 15.016536491)
			{
				posV = new Vector3(436.4704f, 193.1564f, 0f);
			}
			// From about 15.3 s on, the steps between s1 keys widen sharply. The key at
			// 15.296263849 moves x from 436.4704 to 450.4751, about 14 units. A few keys later,
			// 15.824662175 puts x at 466.8006 while y drops toward 189. Because the position jumps
			// straight from key to key with no blending, larger gaps mean larger visible hops of
			// the button.
			if (t > 15.296263849)
			{
				posV = new Vector3(450.4751f, 198.2498f, 0f);
			}
			if (t > 15.544826299)
			{
				posV = new Vector3(457.5261f, 194.9855f, 0f);
			}
			if (t > 15.824662175)
			{
				posV = new Vector3(466.8006f, 189.4714f, 0f);
			}
			if (t > 16.129515258)
			{
				posV = new Vector3(475.3664f, 182.881f, 0f);
			}
			if (t > 16.388816426)
			{
				posV = new Vector3(481.133f, 181.5124f, 0f);
			}
			if (t > 16.660778521)
			{
				posV = new Vector3(488.8218f, 174.9219f, 0f);
			}
			if (t > 16.94894991)
			{
				posV = new Vector3(493.4901f, 172.455f, 0f);
			}
			if (t > 17.254102391)
			{
				posV = new Vector3(495.1376f, 173.013f, 0f);
			}
			if (t > 17.704805178)
			{
				posV = new Vector3(502.5297f, 165.5279f, 0f);
			}
			if (t > 18.016491026)
			{
				posV = new Vector3(514.2224f, 160.4035f, 0f);
			}
			if (t > 18.280661294)
			{
				posV = new Vector3(526.5441f, 151.3372f, 0f);
			}
			if (t > 18.573150384)
			{
				posV = new Vector3(537.847f, 145.2429f, 0f);
			}
			if (t > 18.796548797)
			{
				posV = new Vector3(552.8349f, 138.9226f, 0f);
			}
			if (t > 19.037549772)
			{
				posV = new Vector3(576.1672f, 130.0689f, 0f);
			}
			if (t > 19.268895137)
			{
				posV = new Vector3(591.5094f, 126.7294f, 0f);
			}
			if (t > 19.53674185)
			{
				posV = new Vector3(609.5534f, 123.319f, 0f);
			}
			if (t > 19.81346962)
			{
				posV = new Vector3(646.4872f, 112.7247f, 0f);
			}
			if (t > 20.05740367)
			{
				posV = new Vector3(666.6129f, 102.848f, 0f);
			}
			if (t > 20.27302324)
			{
				posV = new Vector3(674.16f, 99.4553f, 0f);
			}
			if (t > 20.481879862)
			{
				posV = new Vector3(696.4824f, 93.90126f, 0f);
			}
			if (t > 20.736841703)
			{
				posV = new Vector3(716.7409f, 88.85214f, 0f);
			}
			// In this stretch x grows fastest: the key at 20.989248233 moves x from 716.7409 to
			// 764.9113, about 48 units after roughly 0.25 s. The key at 21.813790609 later jumps
			// from 862.1157 to 914.5867. y keeps falling, and at the last real key it has reached
			// 16.72501.
			if (t > 20.989248233)
			{
				posV = new Vector3(764.9113f, 81.01714f, 0f);
			}
			if (t > 21.197254289)
			{
				posV = new Vector3(794.4177f, 71.57883f, 0f);
			}
			if (t > 21.413594256)
			{
				posV = new Vector3(838.7215f, 55.16033f, 0f);
			}
			if (t > 21.612373084)
			{
				posV = new Vector3(862.1157f, 42.31165f, 0f);
			}
			if (t > 21.813790609)
			{
				posV = new Vector3(914.5867f, 21.74755f, 0f);
			}
			if (t > 21.988829439)
			{
				// This is s1's last real key, (942.3348, 16.72501). For any t above 21.988829439
				// and up to 22.11, it is the last test that passes, so the button holds here for
				// about 0.12 s before the hide key takes over.
				posV = new Vector3(942.3348f, 16.72501f, 0f);
			}
			// Once t passes 22.11, this test runs after every key above and replaces whatever they
			// chose, hiding the button. At t of exactly 22.11, the strict > keeps (942.3348,
			// 16.72501) on screen. s1 hides only at its upper end, so a later call with t back
			// near 0 shows keys again.
			if (t > 22.11)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "s2")
		{
			// s2's first key waits until t > 16.06, the same bound its closing hide test uses on
			// the low side. From just past 16.06 up to 16.56395539 the button rests at (709.4822,
			// 404.785). At t of exactly 16.06, neither this key nor the hide test (t < 16.06)
			// fires, and posV carries over from the previous call.
			if (t > 16.06)
			{
				posV = new Vector3(709.4822f, 404.785f, 0f);
			}
			if (t > 16.56395539)
			{
				posV = new Vector3(709.4822f, 407.1814f, 0f);
			}
			if (t > 16.682210739)
			{
				posV = new Vector3(709.4822f, 409.573f, 0f);
			}
			if (t > 16.793610962)
			{
				posV = new Vector3(710.0707f, 410.1757f, 0f);
			}
			// s2 keys arrive about every 0.1 to 0.12 s. Example: t = 17.0 passes 16.905586647 but
			// fails 17.003597858, so posV is (713.9523, 414.3611), about 4 units right and 4 up
			// from the key at 16.793610962. A tenth of a second later, at t = 17.1, the key at
			// 17.003597858 gives (714.835, 414.959).
			if (t > 16.905586647)
			{
				posV = new Vector3(713.9523f, 414.3611f, 0f);
			}
			if (t > 17.003597858)
			{
				posV = new Vector3(714.835f, 414.959f, 0f);
			}
			if (t > 17.119925969)
			{
				posV = new Vector3(716.0118f, 414.0764f, 0f);
			}
			if (t > 17.246824391)
			{
				posV = new Vector3(716.8945f, 414.1001f, 0f);
			}
			if (t > 17.366144031)
			{
				posV = new Vector3(719.8365f, 416.1927f, 0f);
			}
			if (t > 17.475649067)
			{
				posV = new Vector3(727.3627f, 414.6221f, 0f);
			}
			if (t > 17.595614965)
			{
				posV = new Vector3(727.3627f, 414.3279f, 0f);
			}
			if (t > 17.714268368)
			{
				posV = new Vector3(730.3047f, 412.8568f, 0f);
			}
			if (t > 17.851657368)
			{
				posV = new Vector3(735.5247f, 410.7166f, 0f);
			}
			if (t > 17.985511069)
			{
				posV = new Vector3(736.4073f, 410.1282f, 0f);
			}
			if (t > 18.123866153)
			{
				posV = new Vector3(736.7015f, 410.133f, 0f);
			}
			if (t > 18.232177513)
			{
				posV = new Vector3(736.9957f, 410.7356f, 0f);
			}
			if (t > 18.367795677)
			{
				posV = new Vector3(737.2899f, 410.4462f, 0f);
			}
			if (t > 18.521772084)
			{
				posV = new Vector3(739.6436f, 407.7982f, 0f);
			}
			if (t > 18.680411272)
			{
				posV = new Vector3(744.4933f, 405.2832f, 0f);
			}
			if (t > 18.767935874)
			{
				posV = new Vector3(744.4933f, 404.9938f, 0f);
			}
			if (t > 18.871634346)
			{
				posV = new Vector3(744.7875f, 404.6996f, 0f);
			}
			if (t > 18.980243666)
			{
				posV = new Vector3(745.1102f, 402.8773f, 0f);
			}
			if (t > 19.110472539)
			{
				posV = new Vector3(747.1697f, 399.641f, 0f);
			}
			if (t > 19.230232116)
			{
				posV = new Vector3(749.2576f, 396.9362f, 0f);
			}
			if (t > 19.375823528)
			{
				posV = new Vector3(752.2567f, 396.3525f, 0f);
			}
			if (t > 19.556278106)
			{
				posV = new Vector3(756.8265f, 400.3718f, 0f);
			}
			if (t > 19.661491571)
			{
				posV = new Vector3(759.1802f, 402.1703f, 0f);
			}
			if (t > 19.844351267)
			{
				posV = new Vector3(764.476f, 402.4882f, 0f);
			}
			if (t > 19.963907405)
			{
				posV = new Vector3(764.476f, 399.8403f, 0f);
			}
			if (t > 20.07622526)
			{
				posV = new Vector3(765.947f, 396.0156f, 0f);
			}
			if (t > 20.183524504)
			{
				posV = new Vector3(766.8297f, 393.3677f, 0f);
			}
			if (t > 20.430755558)
			{
				posV = new Vector3(767.1238f, 391.8966f, 0f);
			}
			if (t > 20.545859857)
			{
				posV = new Vector3(769.4775f, 390.1314f, 0f);
			}
			if (t > 20.651643324)
			{
				posV = new Vector3(772.4196f, 389.5429f, 0f);
			}
			if (t > 20.75166724)
			{
				posV = new Vector3(773.8907f, 388.9545f, 0f);
			}
			if (t > 20.847748107)
			{
				posV = new Vector3(774.7733f, 388.0719f, 0f);
			}
			if (t > 20.959955992)
			{
				posV = new Vector3(775.9502f, 387.194f, 0f);
			}
			if (t > 21.071728352)
			{
				posV = new Vector3(780.2874f, 390.5632f, 0f);
			}
			if (t > 21.201950884)
			{
				posV = new Vector3(783.3909f, 394.2503f, 0f);
			}
			if (t > 21.345857867)
			{
				posV = new Vector3(781.8961f, 393.9561f, 0f);
			}
			if (t > 21.455675261)
			{
				posV = new Vector3(780.7003f, 392.7793f, 0f);
			}
			if (t > 21.549521636)
			{
				posV = new Vector3(780.4013f, 392.1956f, 0f);
			}
			if (t > 21.639834751)
			{
				posV = new Vector3(780.9897f, 391.9014f, 0f);
			}
			if (t > 21.763557475)
			{
				posV = new Vector3(783.0492f, 389.8466f, 0f);
			}
			if (t > 21.883756468)
			{
				posV = new Vector3(783.0492f, 389.5572f, 0f);
			}
			if (t > 22.047828686)
			{
				posV = new Vector3(783.0492f, 389.5619f, 0f);
			}
			if (t > 22.167980617)
			{
				posV = new Vector3(782.4513f, 388.3851f, 0f);
			}
			if (t > 22.289978232)
			{
				posV = new Vector3(782.4513f, 386.6198f, 0f);
			}
			if (t > 22.397683867)
			{
				posV = new Vector3(782.4513f, 385.7372f, 0f);
			}
			if (t > 22.49223039)
			{
				posV = new Vector3(782.4513f, 385.1488f, 0f);
			}
			if (t > 22.618322147)
			{
				posV = new Vector3(783.0397f, 385.163f, 0f);
			}
			// The key at 22.725810516 repeats (783.0397, 385.163) from the key at 22.618322147.
			// The button stands still from 22.618322147 until 22.8438536, when only y changes, to
			// 384.5746.
			if (t > 22.725810516)
			{
				posV = new Vector3(783.0397f, 385.163f, 0f);
			}
			if (t > 22.8438536)
			{
				posV = new Vector3(783.0397f, 384.5746f, 0f);
			}
			if (t > 22.951766222)
			{
				posV = new Vector3(784.5392f, 382.4582f, 0f);
			}
			// The key at 23.071785413 writes (784.5392, 382.4582) again, the value the key at
			// 22.951766222 already set. So the position is unchanged from 22.951766222 until
			// 23.323897323, roughly 0.37 s.
			if (t > 23.071785413)
			{
				posV = new Vector3(784.5392f, 382.4582f, 0f);
			}
			if (t > 23.323897323)
			{
				posV = new Vector3(784.5392f, 381.2813f, 0f);
			}
			if (t > 23.440175577)
			{
				posV = new Vector3(783.0444f, 377.7508f, 0f);
			}
			if (t > 23.539963382)
			{
				posV = new Vector3(782.1476f, 376.2797f, 0f);
			}
			if (t > 23.656082936)
			{
				posV = new Vector3(782.1476f, 375.9855f, 0f);
			}
			// The keys at 23.721477364 and 23.855632677 both repeat (782.1476, 375.9855) from the
			// key at 23.656082936. Three consecutive keys hold the button still for about 0.3 s,
			// until 23.958058945 moves it to (781.8486, 374.8087).
			if (t > 23.721477364)
			{
				posV = new Vector3(782.1476f, 375.9855f, 0f);
			}
			if (t > 23.855632677)
			{
				posV = new Vector3(782.1476f, 375.9855f, 0f);
			}
			if (t > 23.958058945)
			{
				posV = new Vector3(781.8486f, 374.8087f, 0f);
			}
			if (t > 24.139856348)
			{
				posV = new Vector3(782.1428f, 374.5192f, 0f);
			}
			if (t > 24.371879076)
			{
				posV = new Vector3(782.1428f, 374.5192f, 0f);
			}
			if (t > 24.51575874)
			{
				posV = new Vector3(781.5449f, 373.9308f, 0f);
			}
			if (t > 24.713789191)
			{
				posV = new Vector3(780.6196f, 367.107f, 0f);
			}
			if (t > 24.824152364)
			{
				posV = new Vector3(779.7227f, 365.3417f, 0f);
			}
			if (t > 24.949736457)
			{
				posV = new Vector3(779.7227f, 364.7533f, 0f);
			}
			if (t > 25.069970164)
			{
				posV = new Vector3(779.7227f, 364.7533f, 0f);
			}
			if (t > 25.184167101)
			{
				posV = new Vector3(779.1248f, 361.517f, 0f);
			}
			if (t > 25.289721873)
			{
				posV = new Vector3(778.5269f, 359.4575f, 0f);
			}
			if (t > 25.402168973)
			{
				posV = new Vector3(778.5269f, 358.8691f, 0f);
			}
			if (t > 25.535689141)
			{
				posV = new Vector3(778.228f, 358.8691f, 0f);
			}
			if (t > 25.663958259)
			{
				posV = new Vector3(778.228f, 358.8691f, 0f);
			}
			if (t > 25.780055681)
			{
				posV = new Vector3(777.3311f, 357.9865f, 0f);
			}
			if (t > 25.906639259)
			{
				posV = new Vector3(776.7332f, 357.398f, 0f);
			}
			if (t > 26.039944503)
			{
				posV = new Vector3(775.5374f, 355.6328f, 0f);
			}
			if (t > 26.15215559)
			{
				posV = new Vector3(775.5374f, 352.6337f, 0f);
			}
			if (t > 26.293878836)
			{
				posV = new Vector3(775.2384f, 349.3974f, 0f);
			}
			if (t > 26.417931418)
			{
				posV = new Vector3(773.7436f, 346.4553f, 0f);
			}
			if (t > 26.56595107)
			{
				posV = new Vector3(773.7436f, 346.4553f, 0f);
			}
			if (t > 26.688249242)
			{
				posV = new Vector3(771.053f, 344.9842f, 0f);
			}
			if (t > 26.811473999)
			{
				posV = new Vector3(767.4655f, 343.219f, 0f);
			}
			if (t > 26.921584203)
			{
				posV = new Vector3(767.1666f, 342.9247f, 0f);
			}
			if (t > 27.039514287)
			{
				posV = new Vector3(766.8676f, 342.6306f, 0f);
			}
			if (t > 27.155801916)
			{
				posV = new Vector3(765.6718f, 341.4537f, 0f);
			}
			if (t > 27.331872333)
			{
				posV = new Vector3(762.0843f, 339.1f, 0f);
			}
			if (t > 27.456117348)
			{
				posV = new Vector3(759.1896f, 338.4404f, 0f);
			}
			if (t > 27.587953139)
			{
				posV = new Vector3(757.9369f, 344.7802f, 0f);
			}
			if (t > 27.806511175)
			{
				posV = new Vector3(754.3494f, 344.2108f, 0f);
			}
			if (t > 28.017806064)
			{
				posV = new Vector3(751.9578f, 340.0918f, 0f);
			}
			if (t > 28.132050916)
			{
				posV = new Vector3(751.9578f, 338.3265f, 0f);
			}
			if (t > 28.249715078)
			{
				posV = new Vector3(751.9578f, 335.3844f, 0f);
			}
			if (t > 28.373687255)
			{
				posV = new Vector3(752.252f, 333.325f, 0f);
			}
			if (t > 28.481660958)
			{
				posV = new Vector3(752.252f, 332.7365f, 0f);
			}
			// The key at 28.68199969 repeats (752.252, 332.7365) from 28.481660958. The button
			// therefore waits about 0.35 s before the key at 28.833928811 moves it to (750.4583,
			// 334.535), the first rise in y after several falling keys.
			if (t > 28.68199969)
			{
				posV = new Vector3(752.252f, 332.7365f, 0f);
			}
			if (t > 28.833928811)
			{
				posV = new Vector3(750.4583f, 334.535f, 0f);
			}
			if (t > 28.963599982)
			{
				posV = new Vector3(748.0144f, 337.2778f, 0f);
			}
			if (t > 29.091689867)
			{
				posV = new Vector3(748.0144f, 336.9836f, 0f);
			}
			if (t > 29.187642258)
			{
				posV = new Vector3(748.0144f, 336.6894f, 0f);
			}
			if (t > 29.309541888)
			{
				posV = new Vector3(745.9217f, 330.8052f, 0f);
			}
			if (t > 29.439672408)
			{
				posV = new Vector3(745.3238f, 327.8631f, 0f);
			}
			if (t > 29.639706938)
			{
				posV = new Vector3(745.0248f, 324.921f, 0f);
			}
			if (t > 29.751777905)
			{
				posV = new Vector3(744.4269f, 322.8615f, 0f);
			}
			if (t > 29.871733562)
			{
				posV = new Vector3(741.7363f, 317.8599f, 0f);
			}
			if (t > 29.998201062)
			{
				posV = new Vector3(739.6436f, 314.9178f, 0f);
			}
			if (t > 30.120307419)
			{
				posV = new Vector3(739.0457f, 314.3293f, 0f);
			}
			if (t > 30.278309128)
			{
				posV = new Vector3(737.252f, 313.4515f, 0f);
			}
			if (t > 30.405864147)
			{
				posV = new Vector3(733.9634f, 310.5094f, 0f);
			}
			if (t > 30.507813425)
			{
				posV = new Vector3(729.7781f, 305.5078f, 0f);
			}
			if (t > 30.639438963)
			{
				posV = new Vector3(729.7781f, 304.9193f, 0f);
			}
			if (t > 30.765928717)
			{
				posV = new Vector3(729.7781f, 305.8162f, 0f);
			}
			if (t > 30.873810628)
			{
				posV = new Vector3(729.1801f, 305.2278f, 0f);
			}
			if (t > 31.001854631)
			{
				posV = new Vector3(724.8903f, 306.7558f, 0f);
			}
			if (t > 31.141967315)
			{
				posV = new Vector3(723.9935f, 305.8732f, 0f);
			}
			if (t > 31.293431137)
			{
				posV = new Vector3(724.2877f, 305.5884f, 0f);
			}
			if (t > 31.43776603)
			{
				posV = new Vector3(728.7009f, 308.2838f, 0f);
			}
			if (t > 31.561842142)
			{
				posV = new Vector3(729.2893f, 308.2885f, 0f);
			}
			if (t > 31.687990073)
			{
				posV = new Vector3(728.3924f, 307.4059f, 0f);
			}
			if (t > 31.831688752)
			{
				posV = new Vector3(726.8976f, 306.2291f, 0f);
			}
			if (t > 31.95800146)
			{
				posV = new Vector3(722.0621f, 303.8517f, 0f);
			}
			// The key at 32.057807427 repeats (722.0621, 303.8517) from 31.95800146. The hold
			// lasts until 32.190442058, when x drops to 719.6705 and y to 301.2038.
			if (t > 32.057807427)
			{
				posV = new Vector3(722.0621f, 303.8517f, 0f);
			}
			if (t > 32.190442058)
			{
				posV = new Vector3(719.6705f, 301.2038f, 0f);
			}
			if (t > 32.313866946)
			{
				posV = new Vector3(716.382f, 297.9674f, 0f);
			}
			if (t > 32.455724463)
			{
				posV = new Vector3(717.853f, 298.869f, 0f);
			}
			if (t > 32.577785796)
			{
				posV = new Vector3(721.4974f, 297.6922f, 0f);
			}
			if (t > 32.715889224)
			{
				posV = new Vector3(722.6743f, 295.3385f, 0f);
			}
			if (t > 32.859565433)
			{
				posV = new Vector3(721.1747f, 292.9848f, 0f);
			}
			if (t > 33.015675199)
			{
				posV = new Vector3(714.5977f, 290.0427f, 0f);
			}
			if (t > 33.15204429)
			{
				posV = new Vector3(709.1121f, 285.5726f, 0f);
			}
			if (t > 33.26965578)
			{
				posV = new Vector3(707.3184f, 283.5131f, 0f);
			}
			if (t > 33.393836031)
			{
				posV = new Vector3(704.0298f, 280.571f, 0f);
			}
			if (t > 33.535941116)
			{
				posV = new Vector3(702.834f, 283.5606f, 0f);
			}
			if (t > 33.673725789)
			{
				posV = new Vector3(697.4528f, 281.2116f, 0f);
			}
			if (t > 33.877834265)
			{
				posV = new Vector3(694.1643f, 274.739f, 0f);
			}
			if (t > 34.019562623)
			{
				posV = new Vector3(688.3275f, 272.0959f, 0f);
			}
			if (t > 34.123702206)
			{
				posV = new Vector3(686.5338f, 269.448f, 0f);
			}
			if (t > 34.250269123)
			{
				posV = new Vector3(684.1422f, 263.2126f, 0f);
			}
			if (t > 34.401714179)
			{
				posV = new Vector3(684.1422f, 259.0984f, 0f);
			}
			if (t > 34.573589162)
			{
				posV = new Vector3(685.319f, 260.9016f, 0f);
			}
			if (t > 34.692246403)
			{
				posV = new Vector3(687.0842f, 262.1022f, 0f);
			}
			if (t > 34.823772049)
			{
				posV = new Vector3(696.1478f, 260.5742f, 0f);
			}
			if (t > 34.941899449)
			{
				posV = new Vector3(701.2064f, 258.5147f, 0f);
			}
			if (t > 35.129626244)
			{
				posV = new Vector3(700.9074f, 257.0436f, 0f);
			}
			if (t > 35.263795991)
			{
				posV = new Vector3(696.4231f, 253.2189f, 0f);
			}
			if (t > 35.351743127)
			{
				posV = new Vector3(695.2272f, 251.1594f, 0f);
			}
			if (t > 35.456111156)
			{
				posV = new Vector3(696.2143f, 245.5599f, 0f);
			}
			if (t > 35.565775253)
			{
				posV = new Vector3(695.6116f, 243.7947f, 0f);
			}
			if (t > 35.765739187)
			{
				posV = new Vector3(691.4262f, 240.8526f, 0f);
			}
			if (t > 35.897552641)
			{
				posV = new Vector3(688.0713f, 239.8086f, 0f);
			}
			if (t > 36.099590898)
			{
				posV = new Vector3(687.4734f, 237.7491f, 0f);
			}
			if (t > 36.216060373)
			{
				posV = new Vector3(682.3911f, 234.2186f, 0f);
			}
			if (t > 36.332199677)
			{
				posV = new Vector3(675.8046f, 233.6349f, 0f);
			}
			if (t > 36.415860859)
			{
				posV = new Vector3(674.0109f, 232.4581f, 0f);
			}
			if (t > 36.585620938)
			{
				posV = new Vector3(665.5594f, 224.1347f, 0f);
			}
			if (t > 36.70166777)
			{
				posV = new Vector3(661.9197f, 223.2569f, 0f);
			}
			if (t > 36.902052109)
			{
				posV = new Vector3(647.5983f, 220.3479f, 0f);
			}
			if (t > 37.015619452)
			{
				posV = new Vector3(639.6309f, 215.745f, 0f);
			}
			if (t > 37.123981979)
			{
				posV = new Vector3(637.8372f, 213.6855f, 0f);
			}
			if (t > 37.244227893)
			{
				posV = new Vector3(627.5018f, 209.054f, 0f);
			}
			// The key at 37.441792184 moves x from 627.5018 to 592.4385, about 35 units, in a
			// single step after 0.2 s, while y barely changes (209.054 to 210.378). Since keys are
			// applied without blending, the button jumps that far in one frame.
			if (t > 37.441792184)
			{
				posV = new Vector3(592.4385f, 210.378f, 0f);
			}
			if (t > 37.573736654)
			{
				posV = new Vector3(591.6555f, 205.2151f, 0f);
			}
			if (t > 37.687892611)
			{
				posV = new Vector3(582.535f, 197.4944f, 0f);
			}
			if (t > 37.788109634)
			{
				posV = new Vector3(572.5223f, 193.7408f, 0f);
			}
			if (t > 37.901678411)
			{
				posV = new Vector3(566.2443f, 193.4609f, 0f);
			}
			if (t > 38.078459364)
			{
				posV = new Vector3(544.5438f, 194.6187f, 0f);
			}
			if (t > 38.165773386)
			{
				posV = new Vector3(535.708f, 189.6171f, 0f);
			}
			if (t > 38.31564304)
			{
				posV = new Vector3(525.088f, 180.9996f, 0f);
			}
			if (t > 38.457763066)
			{
				posV = new Vector3(505.9263f, 173.5115f, 0f);
			}
			if (t > 38.584750192)
			{
				posV = new Vector3(494.7462f, 169.3356f, 0f);
			}
			if (t > 38.707551016)
			{
				posV = new Vector3(481.7725f, 169.1837f, 0f);
			}
			if (t > 38.849476018)
			{
				posV = new Vector3(474.9867f, 169.625f, 0f);
			}
			if (t > 38.947853572)
			{
				posV = new Vector3(468.8936f, 171.5042f, 0f);
			}
			if (t > 39.080003684)
			{
				posV = new Vector3(465.0072f, 167.3852f, 0f);
			}
			if (t > 39.19604131)
			{
				posV = new Vector3(459.2464f, 158.948f, 0f);
			}
			if (t > 39.31643098)
			{
				posV = new Vector3(461.3058f, 153.358f, 0f);
			}
			if (t > 39.458160566)
			{
				posV = new Vector3(450.5197f, 147.8724f, 0f);
			}
			if (t > 39.625939582)
			{
				posV = new Vector3(444.607f, 143.9101f, 0f);
			}
			if (t > 39.766601334)
			{
				posV = new Vector3(444.0091f, 139.7342f, 0f);
			}
			if (t > 39.907766373)
			{
				posV = new Vector3(445.4802f, 135.6152f, 0f);
			}
			if (t > 40.058168432)
			{
				posV = new Vector3(448.1281f, 134.7658f, 0f);
			}
			if (t > 40.199570056)
			{
				posV = new Vector3(451.0702f, 133.589f, 0f);
			}
			if (t > 40.3277314)
			{
				posV = new Vector3(460.7696f, 130.6469f, 0f);
			}
			if (t > 40.44747716)
			{
				posV = new Vector3(458.378f, 127.7047f, 0f);
			}
			if (t > 40.57358538)
			{
				posV = new Vector3(461.0733f, 124.4732f, 0f);
			}
			if (t > 40.715843732)
			{
				posV = new Vector3(458.3827f, 120.0031f, 0f);
			}
			if (t > 40.84595751)
			{
				posV = new Vector3(457.4858f, 111.0818f, 0f);
			}
			if (t > 40.98768432)
			{
				posV = new Vector3(458.3685f, 106.2606f, 0f);
			}
			if (t > 41.141544082)
			{
				posV = new Vector3(468.8367f, 97.96571f, 0f);
			}
			if (t > 41.271923024)
			{
				posV = new Vector3(477.8006f, 86.54842f, 0f);
			}
			if (t > 41.416656846)
			{
				posV = new Vector3(478.7118f, 79.61074f, 0f);
			}
			if (t > 41.562484258)
			{
				posV = new Vector3(474.4742f, 73.64111f, 0f);
			}
			if (t > 41.715807048)
			{
				posV = new Vector3(469.9898f, 68.05585f, 0f);
			}
			if (t > 41.867764983)
			{
				posV = new Vector3(472.0778f, 60.7765f, 0f);
			}
			if (t > 41.995947163)
			{
				posV = new Vector3(476.1208f, 49.54903f, 0f);
			}
			if (t > 42.124851303)
			{
				posV = new Vector3(479.1483f, 44.96503f, 0f);
			}
			if (t > 42.242506754)
			{
				posV = new Vector3(484.4441f, 41.14029f, 0f);
			}
			if (t > 42.375507818)
			{
				posV = new Vector3(491.192f, 36.37598f, 0f);
			}
			if (t > 42.48756449)
			{
				posV = new Vector3(497.5412f, 30.70055f, 0f);
			}
			if (t > 42.603927462)
			{
				posV = new Vector3(497.5033f, 23.81981f, 0f);
			}
			if (t > 42.744439443)
			{
				posV = new Vector3(493.2894f, 17.58444f, 0f);
			}
			if (t > 42.849654815)
			{
				posV = new Vector3(491.7946f, 14.93654f, 0f);
			}
			if (t > 42.985612331)
			{
				posV = new Vector3(492.6773f, 11.1118f, 0f);
			}
			// This is s2's last key, (496.5874, 8.909964). It wins for t from just past
			// 43.120041559 up to 43.18, about 0.06 s, and also at t of exactly 43.18, because the
			// hide test below needs t > 43.18.
			if (t > 43.120041559)
			{
				posV = new Vector3(496.5874f, 8.909964f, 0f);
			}
			// The hide test runs after all s2 keys, so when it passes it replaces whatever they
			// chose. For t = 10 no key fires, since every s2 threshold is 16.06 or higher, but t <
			// 16.06 holds and the button is hidden rather than kept at an old key. For t = 43.2
			// the key at 43.120041559 fires first and is then overwritten here.
			if (t < 16.06 || t > 43.18)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "s3")
		{
			// s3's first key is (627, 18.92188) for t just past 5.16 up to 5.846708101, about 0.69
			// s. That first key comes after the longest gap between s3 thresholds; after it, keys
			// arrive every 0.12 to 0.25 s. At t of exactly 5.16, neither this key nor the t < 5.16
			// hide test fires, so posV carries over.
			if (t > 5.16)
			{
				posV = new Vector3(627f, 18.92188f, 0f);
			}
			if (t > 5.846708101)
			{
				posV = new Vector3(624.4453f, 30.98438f, 0f);
			}
			if (t > 6.013325304)
			{
				posV = new Vector3(633.7891f, 44.61719f, 0f);
			}
			if (t > 6.187033706)
			{
				posV = new Vector3(645.5078f, 55.98438f, 0f);
			}
			if (t > 6.379568253)
			{
				posV = new Vector3(664.9141f, 66.1875f, 0f);
			}
			if (t > 6.628923367)
			{
				posV = new Vector3(668.7891f, 71.60938f, 0f);
			}
			if (t > 6.795968128)
			{
				posV = new Vector3(668.6797f, 82.20313f, 0f);
			}
			if (t > 6.930206775)
			{
				posV = new Vector3(670.1797f, 86.71875f, 0f);
			}
			if (t > 7.089397892)
			{
				posV = new Vector3(673.5703f, 98.03906f, 0f);
			}
			if (t > 7.206243077)
			{
				posV = new Vector3(675.9922f, 108.5469f, 0f);
			}
			if (t > 7.34079595)
			{
				posV = new Vector3(677.9297f, 112.9766f, 0f);
			}
			if (t > 7.492762849)
			{
				posV = new Vector3(683.7422f, 115.4375f, 0f);
			}
			if (t > 7.667361896)
			{
				posV = new Vector3(694.8828f, 126.2656f, 0f);
			}
			if (t > 7.79678313)
			{
				posV = new Vector3(693.8984f, 129.2188f, 0f);
			}
			if (t > 7.954672367)
			{
				posV = new Vector3(696.3203f, 133.6484f, 0f);
			}
			if (t > 8.112756225)
			{
				posV = new Vector3(704.1172f, 143.0859f, 0f);
			}
			if (t > 8.265067923)
			{
				posV = new Vector3(705.0859f, 147.5156f, 0f);
			}
			if (t > 8.405732945)
			{
				posV = new Vector3(706.0547f, 150.5547f, 0f);
			}
			if (t > 8.5476169)
			{
				posV = new Vector3(711.4297f, 159.0078f, 0f);
			}
			if (t > 8.69941419)
			{
				posV = new Vector3(713.3672f, 162.9453f, 0f);
			}
			if (t > 8.94026766)
			{
				posV = new Vector3(715.8359f, 172.3828f, 0f);
			}
			if (t > 9.082367116)
			{
				posV = new Vector3(717.7734f, 178.2891f, 0f);
			}
			if (t > 9.215457949)
			{
				posV = new Vector3(719.2266f, 185.6719f, 0f);
			}
			if (t > 9.373506147)
			{
				posV = new Vector3(714.6328f, 193.7969f, 0f);
			}
			if (t > 9.522821026)
			{
				posV = new Vector3(705.6875f, 200.7344f, 0f);
			}
			if (t > 9.691800386)
			{
				posV = new Vector3(705.6875f, 201.2266f, 0f);
			}
			if (t > 9.832621574)
			{
				posV = new Vector3(704.7031f, 205.1641f, 0f);
			}
			// Example: t = 10 passes 9.832621574 but fails 10.007703708, so posV is (704.7031,
			// 205.1641). Just past 10.007703708 the key moves to (703.7188, 208.6094): x drifts
			// left by about 1 while y rises by about 3.4.
			if (t > 10.007703708)
			{
				posV = new Vector3(703.7188f, 208.6094f, 0f);
			}
			if (t > 10.199092185)
			{
				posV = new Vector3(698.7969f, 214.0234f, 0f);
			}
			if (t > 10.390021913)
			{
				posV = new Vector3(696.8281f, 215.0156f, 0f);
			}
			if (t > 10.556676331)
			{
				posV = new Vector3(694.8594f, 216.9844f, 0f);
			}
			if (t > 10.741811187)
			{
				posV = new Vector3(696.7969f, 220.4297f, 0f);
			}
			if (t > 10.918933045)
			{
				posV = new Vector3(696.7891f, 223.3828f, 0f);
			}
			if (t > 11.112072303)
			{
				posV = new Vector3(697.2734f, 230.2734f, 0f);
			}
			if (t > 11.296313271)
			{
				posV = new Vector3(697.2734f, 234.7031f, 0f);
			}
			if (t > 11.488111404)
			{
				posV = new Vector3(696.2891f, 239.1328f, 0f);
			}
			if (t > 11.654886741)
			{
				posV = new Vector3(695.3047f, 244.5469f, 0f);
			}
			if (t > 11.79695176)
			{
				posV = new Vector3(692.8438f, 247.0078f, 0f);
			}
			if (t > 11.946425747)
			{
				posV = new Vector3(689.8906f, 247.9922f, 0f);
			}
			// The key at 12.138217533 repeats (689.8906, 247.9922) from 11.946425747. The button
			// stays put for about 0.33 s, until 12.279756519 moves it to (685.8672, 249.5156).
			if (t > 12.138217533)
			{
				posV = new Vector3(689.8906f, 247.9922f, 0f);
			}
			if (t > 12.279756519)
			{
				posV = new Vector3(685.8672f, 249.5156f, 0f);
			}
			if (t > 12.439472631)
			{
				posV = new Vector3(679.4688f, 252.9609f, 0f);
			}
			if (t > 12.599446821)
			{
				posV = new Vector3(671.1016f, 252.9609f, 0f);
			}
			if (t > 12.758099874)
			{
				// The keys at 12.439472631, 12.599446821 and 12.758099874 share y = 252.9609 while
				// x falls from 679.4688 to 658.2188. Over that half second the button slides
				// purely left in steps of about 8 and 13 units.
				posV = new Vector3(658.2188f, 252.9609f, 0f);
			}
			if (t > 12.907776556)
			{
				posV = new Vector3(649.6797f, 253.9453f, 0f);
			}
			if (t > 13.074645012)
			{
				posV = new Vector3(643.7734f, 260.8359f, 0f);
			}
			if (t > 13.232159367)
			{
				posV = new Vector3(632.2031f, 263.4219f, 0f);
			}
			if (t > 13.367955418)
			{
				posV = new Vector3(617.4922f, 266.9531f, 0f);
			}
			if (t > 13.500594957)
			{
				posV = new Vector3(613.5547f, 268.9219f, 0f);
			}
			if (t > 13.634249407)
			{
				posV = new Vector3(600.9063f, 270.4922f, 0f);
			}
			if (t > 13.752815563)
			{
				posV = new Vector3(591.1328f, 270.4922f, 0f);
			}
			if (t > 13.879916341)
			{
				posV = new Vector3(583.6641f, 272.4609f, 0f);
			}
			if (t > 14.012226435)
			{
				posV = new Vector3(575.7891f, 279.8438f, 0f);
			}
			if (t > 14.146241523)
			{
				posV = new Vector3(567.4219f, 283.2891f, 0f);
			}
			if (t > 14.290007319)
			{
				posV = new Vector3(557.4922f, 284.7656f, 0f);
			}
			if (t > 14.441290903)
			{
				posV = new Vector3(542.2891f, 284.2344f, 0f);
			}
			if (t > 14.607619819)
			{
				posV = new Vector3(532.8516f, 279.3438f, 0f);
			}
			if (t > 14.767799835)
			{
				posV = new Vector3(523.9922f, 276.9219f, 0f);
			}
			if (t > 14.909768305)
			{
				posV = new Vector3(509.875f, 275.8281f, 0f);
			}
			if (t > 15.052830564)
			{
				posV = new Vector3(496.0078f, 281.7344f, 0f);
			}
			if (t > 15.210844553)
			{
				posV = new Vector3(482.6328f, 282.2266f, 0f);
			}
			if (t > 15.362825381)
			{
				posV = new Vector3(470.7344f, 279.3203f, 0f);
			}
			if (t > 15.520641283)
			{
				posV = new Vector3(460.8906f, 282.7656f, 0f);
			}
			if (t > 15.664539304)
			{
				posV = new Vector3(453.0156f, 289.1641f, 0f);
			}
			if (t > 15.806109203)
			{
				posV = new Vector3(440.9453f, 291.1328f, 0f);
			}
			if (t > 15.964074469)
			{
				posV = new Vector3(421.4766f, 289.4297f, 0f);
			}
			if (t > 16.09703465)
			{
				posV = new Vector3(414.9063f, 290.375f, 0f);
			}
			if (t > 16.247337611)
			{
				posV = new Vector3(402.0234f, 292.8359f, 0f);
			}
			if (t > 16.388808472)
			{
				posV = new Vector3(390.2109f, 293.8203f, 0f);
			}
			if (t > 16.540341462)
			{
				posV = new Vector3(378.8906f, 294.3125f, 0f);
			}
			if (t > 16.691079917)
			{
				posV = new Vector3(372.7344f, 294.8047f, 0f);
			}
			if (t > 16.858226861)
			{
				posV = new Vector3(358.9531f, 295.8047f, 0f);
			}
			if (t > 17.008531962)
			{
				posV = new Vector3(347.0547f, 294.3047f, 0f);
			}
			if (t > 17.166195554)
			{
				posV = new Vector3(336.7188f, 300.2109f, 0f);
			}
			if (t > 17.333927824)
			{
				posV = new Vector3(333.7656f, 306.1172f, 0f);
			}
			if (t > 17.484282462)
			{
				posV = new Vector3(319.2344f, 305.6406f, 0f);
			}
			if (t > 17.633873385)
			{
				posV = new Vector3(309.6328f, 306.625f, 0f);
			}
			if (t > 17.791654206)
			{
				posV = new Vector3(300.7734f, 312.0391f, 0f);
			}
			if (t > 17.976649764)
			{
				posV = new Vector3(283.8672f, 310.5234f, 0f);
			}
			if (t > 18.119972588)
			{
				posV = new Vector3(273.4297f, 307.9219f, 0f);
			}
			if (t > 18.278181085)
			{
				posV = new Vector3(267.9297f, 309.9375f, 0f);
			}
			if (t > 18.410541738)
			{
				posV = new Vector3(258.0859f, 312.3984f, 0f);
			}
			if (t > 18.561183917)
			{
				posV = new Vector3(246.2734f, 314.3672f, 0f);
			}
			if (t > 18.695998315)
			{
				posV = new Vector3(236.9219f, 314.3672f, 0f);
			}
			if (t > 18.837405866)
			{
				posV = new Vector3(229.5391f, 314.8672f, 0f);
			}
			// s3's last key, (219.6094, 315.8984), wins from just past 18.971459264 through 19.09
			// inclusive. In the same call, the hide test below overwrites it only once t exceeds
			// 19.09.
			if (t > 18.971459264)
			{
				posV = new Vector3(219.6094f, 315.8984f, 0f);
			}
			// The hide test comes after every s3 key so that it has the final say. Below 5.16 it
			// hides the button even though no key ran; above 19.09 it replaces the last key. For t
			// = 19.5, the key at 18.971459264 fires and is then replaced here by (20000, 20000).
			if (t < 5.16 || t > 19.09)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "s4")
		{
			// s4's first key, (367.3362, 103.8569), holds for about 1.44 s, from just past 21.1 up
			// to 22.536878117, before keys start arriving about every 0.15 s. At t of exactly
			// 21.1, neither this key nor the t < 21.1 hide test fires, so the previous posV stays.
			if (t > 21.1)
			{
				posV = new Vector3(367.3362f, 103.8569f, 0f);
			}
			if (t > 22.536878117)
			{
				posV = new Vector3(367.6059f, 105.9121f, 0f);
			}
			if (t > 22.761760734)
			{
				posV = new Vector3(363.9372f, 105.9121f, 0f);
			}
			if (t > 22.928238935)
			{
				posV = new Vector3(358.9061f, 105.9121f, 0f);
			}
			if (t > 23.127845233)
			{
				posV = new Vector3(355.3396f, 107.1118f, 0f);
			}
			if (t > 23.279973029)
			{
				posV = new Vector3(352.0661f, 107.6977f, 0f);
			}
			if (t > 23.5391837)
			{
				posV = new Vector3(353.7959f, 109.1624f, 0f);
			}
			if (t > 23.681232966)
			{
				posV = new Vector3(350.7642f, 110.9758f, 0f);
			}
			if (t > 23.814662202)
			{
				posV = new Vector3(349.8854f, 112.7334f, 0f);
			}
			if (t > 23.949583656)
			{
				posV = new Vector3(350.7502f, 113.0264f, 0f);
			}
			if (t > 24.040538321)
			{
				posV = new Vector3(351.0385f, 112.4498f, 0f);
			}
			if (t > 24.191190888)
			{
				posV = new Vector3(351.6151f, 111.5849f, 0f);
			}
			if (t > 24.310004874)
			{
				posV = new Vector3(351.6104f, 111.2966f, 0f);
			}
			if (t > 24.419935906)
			{
				posV = new Vector3(350.7316f, 110.7201f, 0f);
			}
			if (t > 24.527995307)
			{
				posV = new Vector3(350.4387f, 111.013f, 0f);
			}
			if (t > 24.636647272)
			{
				posV = new Vector3(350.1458f, 109.2833f, 0f);
			}
			if (t > 24.760892139)
			{
				posV = new Vector3(351.8755f, 108.1348f, 0f);
			}
			if (t > 24.86911719)
			{
				posV = new Vector3(350.4108f, 109.3065f, 0f);
			}
			// The key at 25.012484639 repeats (350.4108, 109.3065) from 24.86911719. The position
			// stays unchanged until 25.154163489, when it moves to (352.7171, 108.7299).
			if (t > 25.012484639)
			{
				posV = new Vector3(350.4108f, 109.3065f, 0f);
			}
			if (t > 25.154163489)
			{
				posV = new Vector3(352.7171f, 108.7299f, 0f);
			}
			if (t > 25.28051052)
			{
				posV = new Vector3(353.582f, 108.7299f, 0f);
			}
			if (t > 25.407639586)
			{
				posV = new Vector3(354.4469f, 109.0229f, 0f);
			}
			if (t > 25.532845979)
			{
				posV = new Vector3(355.6f, 109.6087f, 0f);
			}
			if (t > 25.665215353)
			{
				posV = new Vector3(359.3757f, 109.0322f, 0f);
			}
			if (t > 25.78186725)
			{
				posV = new Vector3(360.5288f, 108.4556f, 0f);
			}
			if (t > 25.908656155)
			{
				posV = new Vector3(366.9177f, 108.4881f, 0f);
			}
			if (t > 26.025158514)
			{
				posV = new Vector3(367.7826f, 108.4881f, 0f);
			}
			if (t > 26.143814354)
			{
				posV = new Vector3(372.6277f, 108.7811f, 0f);
			}
			if (t > 26.268764897)
			{
				posV = new Vector3(374.9898f, 109.074f, 0f);
			}
			if (t > 26.395433318)
			{
				posV = new Vector3(376.4313f, 109.367f, 0f);
			}
			if (t > 26.563393959)
			{
				posV = new Vector3(377.5844f, 109.367f, 0f);
			}
			if (t > 26.705082938)
			{
				posV = new Vector3(382.2343f, 107.5861f, 0f);
			}
			if (t > 26.840376731)
			{
				posV = new Vector3(382.5226f, 107.2978f, 0f);
			}
			if (t > 27.048148756)
			{
				posV = new Vector3(385.2288f, 107.0095f, 0f);
			}
			if (t > 27.181509623)
			{
				posV = new Vector3(388.2698f, 107.3024f, 0f);
			}
			if (t > 27.317174497)
			{
				posV = new Vector3(392.1292f, 108.2092f, 0f);
			}
			if (t > 27.475517849)
			{
				posV = new Vector3(402.8052f, 104.3591f, 0f);
			}
			if (t > 27.590831167)
			{
				posV = new Vector3(403.67f, 104.652f, 0f);
			}
			if (t > 27.698672074)
			{
				posV = new Vector3(411.2028f, 105.954f, 0f);
			}
			// The key at 27.847398955 repeats (411.2028, 105.954) from 27.698672074. The button
			// holds for about 0.3 s, until 27.998803504.
			if (t > 27.847398955)
			{
				posV = new Vector3(411.2028f, 105.954f, 0f);
			}
			if (t > 27.998803504)
			{
				posV = new Vector3(413.8532f, 103.9081f, 0f);
			}
			if (t > 28.158974076)
			{
				posV = new Vector3(414.1415f, 103.6198f, 0f);
			}
			if (t > 28.292391046)
			{
				posV = new Vector3(415.5829f, 105.3774f, 0f);
			}
			if (t > 28.444484237)
			{
				posV = new Vector3(416.7361f, 104.5125f, 0f);
			}
			if (t > 28.587524579)
			{
				posV = new Vector3(421.8602f, 101.8621f, 0f);
			}
			if (t > 28.747995754)
			{
				posV = new Vector3(422.1485f, 101.8621f, 0f);
			}
			if (t > 28.89180179)
			{
				posV = new Vector3(423.3017f, 102.448f, 0f);
			}
			if (t > 29.051294006)
			{
				posV = new Vector3(424.7431f, 102.1597f, 0f);
			}
			if (t > 29.193182222)
			{
				posV = new Vector3(423.2784f, 100.43f, 0f);
			}
			// The key at 29.301350245 repeats (423.2784, 100.43) from 29.193182222, and the key at
			// 29.56372283 below likewise repeats (426.2729, 98.06786). Each pair gives a short
			// pause of about 0.24 s and 0.28 s.
			if (t > 29.301350245)
			{
				posV = new Vector3(423.2784f, 100.43f, 0f);
			}
			if (t > 29.436354717)
			{
				posV = new Vector3(426.2729f, 98.06786f, 0f);
			}
			if (t > 29.56372283)
			{
				posV = new Vector3(426.2729f, 98.06786f, 0f);
			}
			if (t > 29.713012176)
			{
				posV = new Vector3(429.0349f, 96.85889f, 0f);
			}
			if (t > 29.937385553)
			{
				posV = new Vector3(430.1881f, 98.96062f, 0f);
			}
			// Example: t = 30 passes 29.937385553 but fails 30.087566038, so posV is (430.1881,
			// 98.96062). The next key, 30.087566038, raises y to 100.1324. The key after that
			// drops y to 96.96119, so the button bobs about 3 units up and down over half a
			// second.
			if (t > 30.087566038)
			{
				posV = new Vector3(431.0529f, 100.1324f, 0f);
			}
			if (t > 30.246030916)
			{
				posV = new Vector3(429.5883f, 96.96119f, 0f);
			}
			if (t > 30.405662437)
			{
				posV = new Vector3(429.2953f, 95.51974f, 0f);
			}
			if (t > 30.563720953)
			{
				posV = new Vector3(428.9931f, 96.40321f, 0f);
			}
			if (t > 30.68038527)
			{
				posV = new Vector3(430.7786f, 96.11492f, 0f);
			}
			if (t > 30.799081495)
			{
				posV = new Vector3(433.3732f, 95.82663f, 0f);
			}
			if (t > 30.940343656)
			{
				posV = new Vector3(435.9678f, 94.96176f, 0f);
			}
			if (t > 31.081745415)
			{
				posV = new Vector3(440.4596f, 94.67347f, 0f);
			}
			if (t > 31.209017969)
			{
				posV = new Vector3(444.5793f, 93.75745f, 0f);
			}
			if (t > 31.333991802)
			{
				posV = new Vector3(444.5793f, 92.89259f, 0f);
			}
			if (t > 31.493949515)
			{
				posV = new Vector3(442.5287f, 94.65952f, 0f);
			}
			if (t > 31.604495308)
			{
				posV = new Vector3(442.2358f, 95.53834f, 0f);
			}
			if (t > 31.806307562)
			{
				posV = new Vector3(444.8304f, 95.25935f, 0f);
			}
			if (t > 31.931211127)
			{
				posV = new Vector3(446.9322f, 92.86933f, 0f);
			}
			if (t > 32.057674907)
			{
				posV = new Vector3(449.3501f, 90.79551f, 0f);
			}
			if (t > 32.159568854)
			{
				posV = new Vector3(450.2149f, 90.50722f, 0f);
			}
			if (t > 32.261758169)
			{
				posV = new Vector3(454.9206f, 89.24711f, 0f);
			}
			if (t > 32.3783782)
			{
				posV = new Vector3(455.2089f, 88.95882f, 0f);
			}
			if (t > 32.505313467)
			{
				posV = new Vector3(458.2498f, 87.75451f, 0f);
			}
			if (t > 32.623698666)
			{
				posV = new Vector3(458.5381f, 87.46622f, 0f);
			}
			// The key at 32.739839888 repeats (458.5381, 87.46622) from 32.623698666. The button
			// holds until 32.873395101, when it moves to (461.8674, 88.1079).
			if (t > 32.739839888)
			{
				posV = new Vector3(458.5381f, 87.46622f, 0f);
			}
			if (t > 32.873395101)
			{
				posV = new Vector3(461.8674f, 88.1079f, 0f);
			}
			if (t > 33.014855737)
			{
				posV = new Vector3(463.8855f, 88.98672f, 0f);
			}
			if (t > 33.141882694)
			{
				posV = new Vector3(463.5879f, 88.42409f, 0f);
			}
			if (t > 33.301644525)
			{
				posV = new Vector3(461.5187f, 85.54119f, 0f);
			}
			if (t > 33.443376803)
			{
				posV = new Vector3(454.3812f, 83.41621f, 0f);
			}
			if (t > 33.570112601)
			{
				posV = new Vector3(450.8148f, 83.73705f, 0f);
			}
			if (t > 33.70502141)
			{
				posV = new Vector3(450.5218f, 83.73705f, 0f);
			}
			if (t > 33.847238946)
			{
				posV = new Vector3(448.7642f, 81.71902f, 0f);
			}
			if (t > 33.982132614)
			{
				posV = new Vector3(441.6825f, 77.65506f, 0f);
			}
			if (t > 34.109094755)
			{
				posV = new Vector3(437.8743f, 76.5019f, 0f);
			}
			if (t > 34.235349813)
			{
				posV = new Vector3(433.7731f, 76.21362f, 0f);
			}
			if (t > 34.377536672)
			{
				posV = new Vector3(430.5508f, 74.48387f, 0f);
			}
			if (t > 34.501613979)
			{
				posV = new Vector3(425.5708f, 71.60098f, 0f);
			}
			if (t > 34.695316066)
			{
				posV = new Vector3(429.8951f, 67.8532f, 0f);
			}
			if (t > 34.79628797)
			{
				posV = new Vector3(432.2015f, 68.44373f, 0f);
			}
			if (t > 34.940219177)
			{
				posV = new Vector3(426.2915f, 72.27985f, 0f);
			}
			if (t > 35.073832459)
			{
				posV = new Vector3(421.8974f, 76.08807f, 0f);
			}
			if (t > 35.197662296)
			{
				posV = new Vector3(424.7803f, 72.63324f, 0f);
			}
			if (t > 35.315373155)
			{
				posV = new Vector3(426.2218f, 69.69454f, 0f);
			}
			if (t > 35.426178448)
			{
				posV = new Vector3(430.8902f, 68.83432f, 0f);
			}
			if (t > 35.561121946)
			{
				posV = new Vector3(432.9082f, 68.54603f, 0f);
			}
			if (t > 35.678595731)
			{
				posV = new Vector3(433.1965f, 68.26704f, 0f);
			}
			if (t > 35.794218295)
			{
				posV = new Vector3(438.0975f, 68.85757f, 0f);
			}
			if (t > 35.921298679)
			{
				posV = new Vector3(440.1155f, 70.32227f, 0f);
			}
			if (t > 36.029811347)
			{
				posV = new Vector3(444.4398f, 72.66579f, 0f);
			}
			if (t > 36.140031453)
			{
				posV = new Vector3(450.4939f, 72.96803f, 0f);
			}
			if (t > 36.26470442)
			{
				posV = new Vector3(453.3768f, 67.77881f, 0f);
			}
			if (t > 36.399922648)
			{
				posV = new Vector3(464.4713f, 64.11473f, 0f);
			}
			if (t > 36.53336077)
			{
				posV = new Vector3(465.0479f, 64.41232f, 0f);
			}
			if (t > 36.666299346)
			{
				posV = new Vector3(471.1392f, 63.20802f, 0f);
			}
			if (t > 36.79152798)
			{
				posV = new Vector3(477.4816f, 60.6134f, 0f);
			}
			if (t > 36.899158302)
			{
				posV = new Vector3(485.7211f, 59.4091f, 0f);
			}
			if (t > 37.026527694)
			{
				posV = new Vector3(493.2632f, 58.22804f, 0f);
			}
			if (t > 37.142844756)
			{
				posV = new Vector3(498.8523f, 57.33527f, 0f);
			}
			if (t > 37.268093375)
			{
				posV = new Vector3(507.0918f, 55.89382f, 0f);
			}
			if (t > 37.419247351)
			{
				posV = new Vector3(515.9451f, 56.77729f, 0f);
			}
			if (t > 37.545025872)
			{
				posV = new Vector3(525.189f, 61.38528f, 0f);
			}
			if (t > 37.6713675)
			{
				posV = new Vector3(530.313f, 62.93367f, 0f);
			}
			if (t > 37.806546665)
			{
				posV = new Vector3(536.3671f, 60.62735f, 0f);
			}
			if (t > 37.939657125)
			{
				posV = new Vector3(544.8392f, 58.32103f, 0f);
			}
			if (t > 38.081325699)
			{
				posV = new Vector3(550.4283f, 57.13998f, 0f);
			}
			if (t > 38.208740203)
			{
				posV = new Vector3(556.8823f, 58.92551f, 0f);
			}
			if (t > 38.409533941)
			{
				posV = new Vector3(573.2776f, 52.31344f, 0f);
			}
			if (t > 38.543290596)
			{
				posV = new Vector3(579.9641f, 48.24949f, 0f);
			}
			if (t > 38.650818594)
			{
				posV = new Vector3(584.865f, 47.09632f, 0f);
			}
			if (t > 38.856741019)
			{
				posV = new Vector3(594.3785f, 40.46566f, 0f);
			}
			if (t > 38.965961721)
			{
				posV = new Vector3(596.6849f, 39.0242f, 0f);
			}
			if (t > 39.150627104)
			{
				posV = new Vector3(598.9865f, 37.01083f, 0f);
			}
			if (t > 39.293849925)
			{
				posV = new Vector3(601.6416f, 47.56596f, 0f);
			}
			if (t > 39.394445499)
			{
				posV = new Vector3(604.9244f, 44.62726f, 0f);
			}
			if (t > 39.529840203)
			{
				posV = new Vector3(609.3045f, 46.39885f, 0f);
			}
			if (t > 39.647509945)
			{
				posV = new Vector3(611.955f, 46.70574f, 0f);
			}
			if (t > 39.789402873)
			{
				posV = new Vector3(611.941f, 44.69236f, 0f);
			}
			if (t > 40.006397083)
			{
				posV = new Vector3(613.1081f, 39.45199f, 0f);
			}
			if (t > 40.106378104)
			{
				posV = new Vector3(616.8558f, 40.33081f, 0f);
			}
			if (t > 40.264411198)
			{
				posV = new Vector3(623.8306f, 38.02449f, 0f);
			}
			if (t > 40.405596987)
			{
				posV = new Vector3(623.5098f, 33.12356f, 0f);
			}
			if (t > 40.538889247)
			{
				posV = new Vector3(625.5278f, 30.81724f, 0f);
			}
			if (t > 40.665856332)
			{
				posV = new Vector3(630.717f, 25.62802f, 0f);
			}
			if (t > 40.784041857)
			{
				posV = new Vector3(635.9063f, 20.15051f, 0f);
			}
			if (t > 40.925453998)
			{
				posV = new Vector3(642.5927f, 19.59718f, 0f);
			}
			if (t > 41.07084282)
			{
				posV = new Vector3(652.6829f, 18.16503f, 0f);
			}
			if (t > 41.231050103)
			{
				posV = new Vector3(669.0224f, 17.25366f, 0f);
			}
			if (t > 41.374478844)
			{
				posV = new Vector3(687.5939f, 9.911567f, 0f);
			}
			if (t > 41.518466123)
			{
				posV = new Vector3(703.0499f, 9.618627f, 0f);
			}
			if (t > 41.645468754)
			{
				posV = new Vector3(720.2451f, 17.00722f, 0f);
			}
			if (t > 41.803360633)
			{
				posV = new Vector3(737.282f, 17.12812f, 0f);
			}
			if (t > 41.970173731)
			{
				posV = new Vector3(771.2723f, 15.98426f, 0f);
			}
			if (t > 42.111874835)
			{
				posV = new Vector3(795.5259f, 12.17139f, 0f);
			}
			if (t > 42.271151948)
			{
				posV = new Vector3(813.3906f, 11.24607f, 0f);
			}
			if (t > 42.413588646)
			{
				posV = new Vector3(832.2131f, 9.623277f, 0f);
			}
			if (t > 42.53994652)
			{
				posV = new Vector3(856.197f, 9.297788f, 0f);
			}
			if (t > 42.6897374)
			{
				posV = new Vector3(869.5421f, 6.828723f, 0f);
			}
			if (t > 42.838335968)
			{
				posV = new Vector3(895.916f, 5.647665f, 0f);
			}
			// s4's last key, (920.0114, 5.996403), wins for t just past 42.997371348 through 43.05
			// inclusive, about 0.05 s. In the keys before it, x grows by roughly 15 to 35 units
			// per step, the fastest movement in this branch.
			if (t > 42.997371348)
			{
				posV = new Vector3(920.0114f, 5.996403f, 0f);
			}
			// s4 hides the button when t < 21.1, before its first key, or when t > 43.05, after
			// its last. At t = 43.1 the key at 42.997371348 fires first and is then replaced here,
			// so posV ends at (20000, 20000).
			if (t < 21.1 || t > 43.05)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "s5")
		{
			// s5's first key needs t > 3f. The comparison is float against float, unlike the
			// double literals elsewhere. For t from just past 3 up to 3.955776832, posV is
			// (132.0916, 142.6831). At t of exactly 3f, neither this test nor the t < 3f hide test
			// passes, so posV carries over from the previous call.
			if (t > 3f)
			{
				posV = new Vector3(132.0916f, 142.6831f, 0f);
			}
			// The keys at 3.955776832 and 4.22942638 both write (132.0916, 142.6831) again, so the
			// button does not move at all until 4.363706789. That is about 1.36 s of stillness
			// from the first key.
			if (t > 3.955776832)
			{
				posV = new Vector3(132.0916f, 142.6831f, 0f);
			}
			if (t > 4.22942638)
			{
				posV = new Vector3(132.0916f, 142.6831f, 0f);
			}
			if (t > 4.363706789)
			{
				posV = new Vector3(134.1096f, 141.2416f, 0f);
			}
			if (t > 4.497166874)
			{
				posV = new Vector3(132.9332f, 139.8002f, 0f);
			}
			if (t > 4.663269726)
			{
				posV = new Vector3(133.798f, 140.679f, 0f);
			}
			if (t > 4.779304893)
			{
				posV = new Vector3(134.0863f, 142.1437f, 0f);
			}
			if (t > 4.906098974)
			{
				posV = new Vector3(133.5005f, 142.1576f, 0f);
			}
			if (t > 5.031277631)
			{
				posV = new Vector3(133.5005f, 142.4506f, 0f);
			}
			if (t > 5.207734501)
			{
				posV = new Vector3(133.7888f, 140.4325f, 0f);
			}
			if (t > 5.315035685)
			{
				posV = new Vector3(133.7888f, 140.4325f, 0f);
			}
			if (t > 5.448906134)
			{
				posV = new Vector3(131.4452f, 140.4325f, 0f);
			}
			if (t > 5.557316303)
			{
				posV = new Vector3(127.637f, 141.6043f, 0f);
			}
			if (t > 5.68398742)
			{
				posV = new Vector3(127.3441f, 140.1628f, 0f);
			}
			if (t > 5.817031612)
			{
				posV = new Vector3(124.9494f, 138.6935f, 0f);
			}
			if (t > 5.919274209)
			{
				posV = new Vector3(124.6565f, 138.4052f, 0f);
			}
			if (t > 6.037590781)
			{
				posV = new Vector3(122.8988f, 137.5403f, 0f);
			}
			if (t > 6.162468107)
			{
				posV = new Vector3(120.8483f, 136.6755f, 0f);
			}
			if (t > 6.28725293)
			{
				posV = new Vector3(118.5047f, 135.5223f, 0f);
			}
			if (t > 6.42212784)
			{
				posV = new Vector3(118.2118f, 135.234f, 0f);
			}
			if (t > 6.549140791)
			{
				posV = new Vector3(118.2118f, 135.234f, 0f);
			}
			if (t > 6.665426092)
			{
				posV = new Vector3(116.7471f, 134.3691f, 0f);
			}
			if (t > 6.775475537)
			{
				posV = new Vector3(116.4542f, 134.0809f, 0f);
			}
			if (t > 6.917153218)
			{
				posV = new Vector3(116.4542f, 133.7926f, 0f);
			}
			if (t > 7.05010117)
			{
				posV = new Vector3(116.4542f, 133.7926f, 0f);
			}
			if (t > 7.175147081)
			{
				posV = new Vector3(113.2318f, 131.4862f, 0f);
			}
			if (t > 7.291753647)
			{
				posV = new Vector3(112.6459f, 131.4862f, 0f);
			}
			// The keys at 7.426380126 and 7.559983962 repeat (112.6459, 131.4862) from
			// 7.291753647. Three keys in a row hold the button still for about 0.39 s, until
			// 7.68498584 moves it to (114.664, 130.3331).
			if (t > 7.426380126)
			{
				posV = new Vector3(112.6459f, 131.4862f, 0f);
			}
			if (t > 7.559983962)
			{
				posV = new Vector3(112.6459f, 131.4862f, 0f);
			}
			if (t > 7.68498584)
			{
				posV = new Vector3(114.664f, 130.3331f, 0f);
			}
			if (t > 7.819779358)
			{
				posV = new Vector3(116.1054f, 129.1799f, 0f);
			}
			if (t > 7.944540427)
			{
				posV = new Vector3(116.1054f, 128.8916f, 0f);
			}
			if (t > 8.078215448)
			{
				posV = new Vector3(119.3882f, 130.7051f, 0f);
			}
			if (t > 8.210817076)
			{
				posV = new Vector3(119.6765f, 130.7051f, 0f);
			}
			if (t > 8.33561309)
			{
				posV = new Vector3(119.6765f, 130.7051f, 0f);
			}
			if (t > 8.468897997)
			{
				posV = new Vector3(120.5414f, 129.5519f, 0f);
			}
			if (t > 8.585349556)
			{
				posV = new Vector3(121.1179f, 129.2636f, 0f);
			}
			if (t > 8.703544259)
			{
				posV = new Vector3(121.6945f, 129.2636f, 0f);
			}
			if (t > 8.803809923)
			{
				posV = new Vector3(121.9828f, 129.2636f, 0f);
			}
			if (t > 9.002968566)
			{
				posV = new Vector3(123.4243f, 128.9753f, 0f);
			}
			if (t > 9.144117684)
			{
				posV = new Vector3(124.5774f, 128.687f, 0f);
			}
			if (t > 9.260720067)
			{
				posV = new Vector3(124.5774f, 128.3987f, 0f);
			}
			// The key at 9.402065092 moves x from 124.5774 to 135.4023, about 10.8 units, while y
			// changes by only 0.02. Example: t = 9.45 passes this threshold but not 9.535556198,
			// so posV is (135.4023, 128.3802). Nearby s5 keys move x by less than 3.
			if (t > 9.402065092)
			{
				posV = new Vector3(135.4023f, 128.3802f, 0f);
			}
			if (t > 9.535556198)
			{
				posV = new Vector3(135.6812f, 127.5153f, 0f);
			}
			if (t > 9.73536493)
			{
				posV = new Vector3(135.6812f, 127.5153f, 0f);
			}
			if (t > 9.851667863)
			{
				posV = new Vector3(133.6307f, 126.6504f, 0f);
			}
			if (t > 9.951668085)
			{
				posV = new Vector3(133.6307f, 126.3621f, 0f);
			}
			if (t > 10.060489192)
			{
				posV = new Vector3(133.6307f, 126.3621f, 0f);
			}
			if (t > 10.168653963)
			{
				posV = new Vector3(131.8219f, 126.0738f, 0f);
			}
			if (t > 10.309234378)
			{
				posV = new Vector3(131.8219f, 126.0738f, 0f);
			}
			if (t > 10.411235453)
			{
				posV = new Vector3(131.8219f, 126.0738f, 0f);
			}
			if (t > 10.52811213)
			{
				posV = new Vector3(133.8399f, 126.3668f, 0f);
			}
			if (t > 10.644639961)
			{
				posV = new Vector3(137.2994f, 126.3854f, 0f);
			}
			if (t > 10.7714451)
			{
				posV = new Vector3(136.4113f, 125.8088f, 0f);
			}
			if (t > 10.887754993)
			{
				posV = new Vector3(136.4113f, 125.5205f, 0f);
			}
			if (t > 10.997889877)
			{
				posV = new Vector3(135.8254f, 124.3673f, 0f);
			}
			if (t > 11.108288317)
			{
				posV = new Vector3(135.8254f, 124.079f, 0f);
			}
			if (t > 11.21583274)
			{
				posV = new Vector3(135.8254f, 124.372f, 0f);
			}
			if (t > 11.334261255)
			{
				posV = new Vector3(135.8254f, 124.6649f, 0f);
			}
			if (t > 11.500253208)
			{
				posV = new Vector3(135.8254f, 124.6649f, 0f);
			}
			if (t > 11.617640442)
			{
				posV = new Vector3(135.8254f, 124.6649f, 0f);
			}
			if (t > 11.709073202)
			{
				posV = new Vector3(136.6902f, 124.3766f, 0f);
			}
			if (t > 11.819385184)
			{
				posV = new Vector3(137.2668f, 124.3766f, 0f);
			}
			if (t > 11.921060517)
			{
				posV = new Vector3(137.2668f, 124.3766f, 0f);
			}
			if (t > 12.039969252)
			{
				posV = new Vector3(137.2668f, 124.3766f, 0f);
			}
			if (t > 12.241402406)
			{
				posV = new Vector3(135.2162f, 127.306f, 0f);
			}
			if (t > 12.366521096)
			{
				posV = new Vector3(134.6257f, 126.4505f, 0f);
			}
			if (t > 12.509991319)
			{
				posV = new Vector3(135.83f, 128.236f, 0f);
			}
			// The keys at 12.64343535, 12.833996067 and 13.008778333 all repeat (135.83, 128.236),
			// the key at 12.509991319. The button rests for about 0.68 s, until 13.185025469 moves
			// it to (134.9512, 127.3711).
			if (t > 12.64343535)
			{
				posV = new Vector3(135.83f, 128.236f, 0f);
			}
			if (t > 12.833996067)
			{
				posV = new Vector3(135.83f, 128.236f, 0f);
			}
			if (t > 13.008778333)
			{
				posV = new Vector3(135.83f, 128.236f, 0f);
			}
			if (t > 13.185025469)
			{
				posV = new Vector3(134.9512f, 127.3711f, 0f);
			}
			if (t > 13.310050237)
			{
				posV = new Vector3(132.9006f, 125.9297f, 0f);
			}
			if (t > 13.410014205)
			{
				posV = new Vector3(132.9006f, 125.9297f, 0f);
			}
			if (t > 13.528982364)
			{
				posV = new Vector3(131.143f, 123.9117f, 0f);
			}
			if (t > 13.672030657)
			{
				posV = new Vector3(130.5571f, 122.4702f, 0f);
			}
			if (t > 13.804715367)
			{
				posV = new Vector3(130.5571f, 122.4702f, 0f);
			}
			if (t > 13.938214896)
			{
				posV = new Vector3(127.5766f, 119.8477f, 0f);
			}
			if (t > 14.054322274)
			{
				posV = new Vector3(129.018f, 121.3124f, 0f);
			}
			if (t > 14.181063548)
			{
				posV = new Vector3(128.1299f, 120.1592f, 0f);
			}
			if (t > 14.314146056)
			{
				posV = new Vector3(127.2511f, 119.0061f, 0f);
			}
			if (t > 14.454806868)
			{
				posV = new Vector3(128.116f, 120.1778f, 0f);
			}
			if (t > 14.580866044)
			{
				posV = new Vector3(129.5574f, 122.5214f, 0f);
			}
			if (t > 14.717566818)
			{
				posV = new Vector3(129.5574f, 122.5214f, 0f);
			}
			if (t > 14.826420847)
			{
				posV = new Vector3(124.6193f, 118.3272f, 0f);
			}
			if (t > 14.977952501)
			{
				posV = new Vector3(126.0607f, 118.9177f, 0f);
			}
			if (t > 15.094343958)
			{
				posV = new Vector3(126.349f, 118.9177f, 0f);
			}
			if (t > 15.219479592)
			{
				posV = new Vector3(128.4228f, 118.6294f, 0f);
			}
			if (t > 15.337308758)
			{
				posV = new Vector3(128.7111f, 117.4763f, 0f);
			}
			if (t > 15.496108878)
			{
				posV = new Vector3(128.7018f, 116.3231f, 0f);
			}
			if (t > 15.663753205)
			{
				posV = new Vector3(127.2371f, 114.5934f, 0f);
			}
			if (t > 15.806166195)
			{
				posV = new Vector3(126.9442f, 111.9988f, 0f);
			}
			if (t > 15.949118712)
			{
				posV = new Vector3(129.3063f, 113.4914f, 0f);
			}
			if (t > 16.075852582)
			{
				posV = new Vector3(129.5946f, 113.4914f, 0f);
			}
			if (t > 16.219530121)
			{
				posV = new Vector3(129.0041f, 110.8968f, 0f);
			}
			if (t > 16.344407981)
			{
				posV = new Vector3(131.887f, 108.8787f, 0f);
			}
			if (t > 16.488008081)
			{
				posV = new Vector3(130.7106f, 107.7256f, 0f);
			}
			if (t > 16.64637641)
			{
				posV = new Vector3(130.4176f, 107.4373f, 0f);
			}
			if (t > 16.795646113)
			{
				posV = new Vector3(132.7518f, 109.2461f, 0f);
			}
			if (t > 16.938817114)
			{
				posV = new Vector3(134.1886f, 105.7866f, 0f);
			}
			if (t > 17.08077152)
			{
				posV = new Vector3(135.0535f, 104.0568f, 0f);
			}
			if (t > 17.224440897)
			{
				posV = new Vector3(136.2067f, 106.1074f, 0f);
			}
			if (t > 17.368610869)
			{
				posV = new Vector3(136.7832f, 105.5308f, 0f);
			}
			if (t > 17.494676439)
			{
				posV = new Vector3(140.8193f, 104.9589f, 0f);
			}
			if (t > 17.630030484)
			{
				posV = new Vector3(141.9725f, 104.6706f, 0f);
			}
			if (t > 17.788279297)
			{
				posV = new Vector3(141.0844f, 102.3643f, 0f);
			}
			if (t > 17.929488311)
			{
				posV = new Vector3(138.3967f, 100.3184f, 0f);
			}
			if (t > 18.088957631)
			{
				posV = new Vector3(141.2796f, 105.6424f, 0f);
			}
			if (t > 18.249717323)
			{
				posV = new Vector3(139.4709f, 107.8418f, 0f);
			}
			if (t > 18.374343749)
			{
				posV = new Vector3(138.2991f, 106.9769f, 0f);
			}
			if (t > 18.518329432)
			{
				posV = new Vector3(131.9474f, 102.5735f, 0f);
			}
			if (t > 18.669797134)
			{
				posV = new Vector3(131.6545f, 102.2853f, 0f);
			}
			if (t > 18.836379219)
			{
				posV = new Vector3(131.6545f, 102.2853f, 0f);
			}
			if (t > 18.979408333)
			{
				posV = new Vector3(134.8257f, 102.5921f, 0f);
			}
			if (t > 19.10479827)
			{
				posV = new Vector3(135.114f, 101.7273f, 0f);
			}
			if (t > 19.240253748)
			{
				posV = new Vector3(134.2351f, 100.8624f, 0f);
			}
			if (t > 19.367180688)
			{
				posV = new Vector3(130.6687f, 98.81647f, 0f);
			}
			if (t > 19.502236501)
			{
				posV = new Vector3(130.957f, 98.53284f, 0f);
			}
			if (t > 19.643962921)
			{
				posV = new Vector3(130.6594f, 97.37968f, 0f);
			}
			if (t > 19.751981405)
			{
				posV = new Vector3(135.5417f, 95.98008f, 0f);
			}
			if (t > 19.870369113)
			{
				posV = new Vector3(136.1183f, 95.98008f, 0f);
			}
			if (t > 20.005986173)
			{
				posV = new Vector3(135.8254f, 95.69643f, 0f);
			}
			if (t > 20.146610432)
			{
				posV = new Vector3(138.5223f, 97.51917f, 0f);
			}
			if (t > 20.271327547)
			{
				posV = new Vector3(140.5403f, 99.86269f, 0f);
			}
			if (t > 20.42147241)
			{
				posV = new Vector3(138.7827f, 97.84466f, 0f);
			}
			if (t > 20.548094813)
			{
				posV = new Vector3(134.2863f, 94.19919f, 0f);
			}
			if (t > 20.673151013)
			{
				posV = new Vector3(133.1145f, 93.33432f, 0f);
			}
			if (t > 20.79976913)
			{
				posV = new Vector3(132.8216f, 93.04603f, 0f);
			}
			if (t > 20.976483989)
			{
				posV = new Vector3(131.0639f, 91.31628f, 0f);
			}
			if (t > 21.142936941)
			{
				posV = new Vector3(133.3703f, 92.4927f, 0f);
			}
			if (t > 21.28404879)
			{
				posV = new Vector3(130.4362f, 90.76295f, 0f);
			}
			if (t > 21.408672731)
			{
				posV = new Vector3(129.8503f, 90.47467f, 0f);
			}
			if (t > 21.541204811)
			{
				posV = new Vector3(128.3856f, 89.60979f, 0f);
			}
			if (t > 21.658723588)
			{
				posV = new Vector3(128.3856f, 89.32151f, 0f);
			}
			if (t > 21.783522885)
			{
				posV = new Vector3(127.5068f, 88.16835f, 0f);
			}
			if (t > 21.898838947)
			{
				// The keys at 21.898838947 and 22.009155564 repeat (127.5068, 88.16835) from
				// 21.783522885. The button rests until 22.136248881, when it jumps to (124.5774,
				// 86.7269).
				posV = new Vector3(127.5068f, 88.16835f, 0f);
			}
			if (t > 22.009155564)
			{
				posV = new Vector3(127.5068f, 88.16835f, 0f);
			}
			if (t > 22.136248881)
			{
				posV = new Vector3(124.5774f, 86.7269f, 0f);
			}
			if (t > 22.254678291)
			{
				posV = new Vector3(124.2845f, 86.43861f, 0f);
			}
			if (t > 22.381153103)
			{
				posV = new Vector3(126.3025f, 87.90331f, 0f);
			}
			if (t > 22.508587792)
			{
				posV = new Vector3(126.5908f, 87.90331f, 0f);
			}
			if (t > 22.64131321)
			{
				posV = new Vector3(125.419f, 87.03844f, 0f);
			}
			if (t > 22.783610733)
			{
				posV = new Vector3(122.1967f, 85.02041f, 0f);
			}
			if (t > 23.008456981)
			{
				posV = new Vector3(121.9038f, 85.02041f, 0f);
			}
			if (t > 23.126828393)
			{
				posV = new Vector3(120.4391f, 83.86725f, 0f);
			}
			if (t > 23.234811569)
			{
				posV = new Vector3(119.8532f, 83.29066f, 0f);
			}
			if (t > 23.361348776)
			{
				posV = new Vector3(118.6814f, 83.00238f, 0f);
			}
			if (t > 23.469336447)
			{
				posV = new Vector3(113.7014f, 81.27264f, 0f);
			}
			if (t > 23.581825765)
			{
				posV = new Vector3(113.7014f, 80.98434f, 0f);
			}
			if (t > 23.723132793)
			{
				posV = new Vector3(108.2751f, 79.83118f, 0f);
			}
			if (t > 23.832100483)
			{
				posV = new Vector3(107.1033f, 79.5429f, 0f);
			}
			if (t > 23.940270422)
			{
				posV = new Vector3(104.7598f, 78.67802f, 0f);
			}
			if (t > 24.050075278)
			{
				posV = new Vector3(103.0022f, 77.81316f, 0f);
			}
			if (t > 24.17537841)
			{
				posV = new Vector3(99.19395f, 76.66f, 0f);
			}
			if (t > 24.310204462)
			{
				posV = new Vector3(98.31513f, 76.3717f, 0f);
			}
			if (t > 24.510388395)
			{
				posV = new Vector3(96.85043f, 75.50684f, 0f);
			}
			if (t > 24.634166114)
			{
				posV = new Vector3(92.74928f, 74.06538f, 0f);
			}
			if (t > 24.735079391)
			{
				posV = new Vector3(90.40575f, 72.91222f, 0f);
			}
			if (t > 24.843098683)
			{
				posV = new Vector3(88.35518f, 72.33565f, 0f);
			}
			if (t > 24.983831899)
			{
				posV = new Vector3(83.12411f, 72.66113f, 0f);
			}
			if (t > 25.08602824)
			{
				posV = new Vector3(81.07353f, 73.53996f, 0f);
			}
			if (t > 25.243785233)
			{
				posV = new Vector3(80.78059f, 73.53996f, 0f);
			}
			if (t > 25.385633628)
			{
				posV = new Vector3(80.78059f, 73.53996f, 0f);
			}
			if (t > 25.543589269)
			{
				posV = new Vector3(79.60883f, 72.96338f, 0f);
			}
			if (t > 25.659882606)
			{
				posV = new Vector3(74.56841f, 72.07061f, 0f);
			}
			if (t > 25.79312386)
			{
				posV = new Vector3(74.56841f, 72.07061f, 0f);
			}
			if (t > 25.919727965)
			{
				posV = new Vector3(67.81219f, 71.09879f, 0f);
			}
			if (t > 26.052511111)
			{
				posV = new Vector3(63.90167f, 72.00551f, 0f);
			}
			if (t > 26.177458658)
			{
				posV = new Vector3(61.21407f, 72.00551f, 0f);
			}
			if (t > 26.30424304)
			{
				posV = new Vector3(60.92113f, 72.00551f, 0f);
			}
			if (t > 26.495708312)
			{
				posV = new Vector3(58.87055f, 70.56406f, 0f);
			}
			if (t > 26.630750386)
			{
				posV = new Vector3(52.81181f, 71.10344f, 0f);
			}
			if (t > 26.731196558)
			{
				posV = new Vector3(52.81181f, 71.10344f, 0f);
			}
			if (t > 26.865991843)
			{
				posV = new Vector3(50.41714f, 70.49896f, 0f);
			}
			if (t > 26.968059469)
			{
				posV = new Vector3(49.53832f, 70.49896f, 0f);
			}
			if (t > 27.085209996)
			{
				posV = new Vector3(46.55777f, 69.02961f, 0f);
			}
			if (t > 27.193185959)
			{
				posV = new Vector3(44.21426f, 68.16474f, 0f);
			}
			if (t > 27.318793492)
			{
				posV = new Vector3(43.33544f, 67.87645f, 0f);
			}
			if (t > 27.43769023)
			{
				posV = new Vector3(42.45662f, 67.87645f, 0f);
			}
			if (t > 27.579553265)
			{
				posV = new Vector3(41.28486f, 67.87645f, 0f);
			}
			if (t > 27.704413696)
			{
				posV = new Vector3(41.28486f, 67.87645f, 0f);
			}
			if (t > 27.820914329)
			{
				posV = new Vector3(37.13255f, 64.96565f, 0f);
			}
			if (t > 27.95578807)
			{
				posV = new Vector3(34.78903f, 63.23591f, 0f);
			}
			if (t > 28.138630888)
			{
				posV = new Vector3(33.61727f, 62.65933f, 0f);
			}
			if (t > 28.271331553)
			{
				posV = new Vector3(33.32433f, 62.65933f, 0f);
			}
			if (t > 28.431491751)
			{
				posV = new Vector3(31.51554f, 61.47828f, 0f);
			}
			if (t > 28.589653675)
			{
				posV = new Vector3(31.80383f, 61.77121f, 0f);
			}
			if (t > 28.714526636)
			{
				posV = new Vector3(30.63208f, 64.11473f, 0f);
			}
			if (t > 28.839576952)
			{
				posV = new Vector3(29.11623f, 68.07175f, 0f);
			}
			if (t > 28.974751574)
			{
				posV = new Vector3(28.23741f, 68.36469f, 0f);
			}
			if (t > 29.091088263)
			{
				posV = new Vector3(26.47977f, 68.36469f, 0f);
			}
			if (t > 29.234521112)
			{
				posV = new Vector3(23.98746f, 69.24351f, 0f);
			}
			if (t > 29.351153519)
			{
				posV = new Vector3(17.28239f, 68.92731f, 0f);
			}
			if (t > 29.459137806)
			{
				posV = new Vector3(14.44599f, 67.40682f, 0f);
			}
			if (t > 29.575043605)
			{
				posV = new Vector3(11.70723f, 66.19786f, 0f);
			}
			if (t > 29.684303643)
			{
				posV = new Vector3(10.82841f, 65.62128f, 0f);
			}
			if (t > 29.817023726)
			{
				posV = new Vector3(7.606074f, 65.0447f, 0f);
			}
			if (t > 29.952676267)
			{
				posV = new Vector3(2.323857f, 62.92437f, 0f);
			}
			// s5's last key, (0.5662178, 62.34779), wins for t just past 30.085622916 through
			// 30.14 inclusive, about 0.054 s. With x below 1, scaling keeps the button within
			// about half a unit of the screen's left edge coordinate.
			if (t > 30.085622916)
			{
				posV = new Vector3(0.5662178f, 62.34779f, 0f);
			}
			// The hide test uses 3f and 30.14 as bounds. For t = 2 no key fires, but t < 3f hides
			// the button. For t = 30.2, the key at 30.085622916 fires and is then replaced here.
			// At exactly 3f or 30.14 this test does not pass, and the result is the previous posV
			// or the last key, respectively.
			if (t < 3f || t > 30.14)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "r1")
		{
			// r1's first key, (114.0641, 74.56292), holds for about 0.93 s, from just past 13.16
			// up to 14.085173115. At t of exactly 13.16, neither this key nor the t < 13.16 hide
			// test fires, and posV carries over.
			if (t > 13.16)
			{
				posV = new Vector3(114.0641f, 74.56292f, 0f);
			}
			// Across all r1 keys, x only grows, from 114.0641 to 463.1647, while y stays between
			// 73.6748 and 86.67575. The button therefore moves steadily right. Example: t = 16.0
			// passes 15.845057265 but fails 16.004050706, so posV is (266.4766, 83.7603).
			if (t > 14.085173115)
			{
				posV = new Vector3(133.9283f, 74.86051f, 0f);
			}
			if (t > 14.228522492)
			{
				posV = new Vector3(141.9911f, 74.08864f, 0f);
			}
			if (t > 14.370718415)
			{
				posV = new Vector3(155.0199f, 75.00931f, 0f);
			}
			if (t > 14.53050679)
			{
				posV = new Vector3(176.5673f, 79.3662f, 0f);
			}
			if (t > 14.679812528)
			{
				posV = new Vector3(183.9419f, 81.89107f, 0f);
			}
			if (t > 14.84811193)
			{
				posV = new Vector3(198.4866f, 83.8812f, 0f);
			}
			if (t > 14.999821185)
			{
				posV = new Vector3(208.9487f, 85.4296f, 0f);
			}
			if (t > 15.141721005)
			{
				posV = new Vector3(218.3228f, 86.67575f, 0f);
			}
			if (t > 15.293140029)
			{
				posV = new Vector3(228.8687f, 84.79721f, 0f);
			}
			if (t > 15.41843444)
			{
				posV = new Vector3(239.8516f, 85.02505f, 0f);
			}
			if (t > 15.568496455)
			{
				posV = new Vector3(246.8635f, 84.08579f, 0f);
			}
			if (t > 15.711731696)
			{
				posV = new Vector3(256.2841f, 82.83033f, 0f);
			}
			if (t > 15.845057265)
			{
				posV = new Vector3(266.4766f, 83.7603f, 0f);
			}
			if (t > 16.004050706)
			{
				posV = new Vector3(276.3063f, 79.98928f, 0f);
			}
			if (t > 16.162994544)
			{
				posV = new Vector3(288.089f, 76.82274f, 0f);
			}
			if (t > 16.314447919)
			{
				posV = new Vector3(298.3094f, 78.31534f, 0f);
			}
			if (t > 16.472115025)
			{
				posV = new Vector3(303.7869f, 80.65886f, 0f);
			}
			if (t > 16.638906192)
			{
				posV = new Vector3(314.2211f, 82.32815f, 0f);
			}
			if (t > 16.819553276)
			{
				posV = new Vector3(319.122f, 80.02183f, 0f);
			}
			if (t > 16.996096801)
			{
				posV = new Vector3(332.9041f, 80.9518f, 0f);
			}
			if (t > 17.17151765)
			{
				posV = new Vector3(343.2547f, 80.32407f, 0f);
			}
			if (t > 17.362064705)
			{
				posV = new Vector3(351.3826f, 80.03578f, 0f);
			}
			if (t > 17.538756923)
			{
				posV = new Vector3(360.7753f, 80.72861f, 0f);
			}
			if (t > 17.731332948)
			{
				posV = new Vector3(372.8463f, 81.58883f, 0f);
			}
			if (t > 17.932354998)
			{
				posV = new Vector3(385.0196f, 79.15231f, 0f);
			}
			if (t > 18.098750066)
			{
				posV = new Vector3(395.3143f, 76.76229f, 0f);
			}
			if (t > 18.258497459)
			{
				posV = new Vector3(410.2775f, 75.90208f, 0f);
			}
			if (t > 18.416712888)
			{
				posV = new Vector3(418.6286f, 73.6748f, 0f);
			}
			if (t > 18.550202874)
			{
				posV = new Vector3(428.3003f, 74.58617f, 0f);
			}
			if (t > 18.682482298)
			{
				posV = new Vector3(436.5398f, 78.31069f, 0f);
			}
			if (t > 18.79945185)
			{
				posV = new Vector3(448.0621f, 79.95208f, 0f);
			}
			if (t > 18.924412681)
			{
				posV = new Vector3(455.9761f, 81.51908f, 0f);
			}
			// r1's last key, (463.1647, 83.11398), wins for t just past 19.065443609 through 19.12
			// inclusive, about 0.055 s.
			if (t > 19.065443609)
			{
				posV = new Vector3(463.1647f, 83.11398f, 0f);
			}
			// The hide test runs after r1's keys, so for t = 20 the key at 19.065443609 fires and
			// is then replaced by (20000, 20000). For t = 10 no key fires, and this test alone
			// sets the hidden position.
			if (t < 13.16 || t > 19.12)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "r2")
		{
			// r2's first key, (477.9706, 328.8665), starts when t > 18f. The next key at
			// 18.157526116 writes the same value, so the button does not move until 18.305381538.
			// At t of exactly 18f, neither this key nor the t < 18f hide test fires, so posV
			// carries over.
			if (t > 18f)
			{
				posV = new Vector3(477.9706f, 328.8665f, 0f);
			}
			if (t > 18.157526116)
			{
				posV = new Vector3(477.9706f, 328.8665f, 0f);
			}
			if (t > 18.305381538)
			{
				posV = new Vector3(477.3654f, 328.5688f, 0f);
			}
			if (t > 18.4145793)
			{
				posV = new Vector3(474.8918f, 328.5688f, 0f);
			}
			if (t > 18.564664457)
			{
				posV = new Vector3(469.0896f, 328.8713f, 0f);
			}
			if (t > 18.683748833)
			{
				posV = new Vector3(467.8792f, 329.4765f, 0f);
			}
			if (t > 18.819051997)
			{
				posV = new Vector3(465.4584f, 329.7791f, 0f);
			}
			if (t > 18.939921726)
			{
				posV = new Vector3(463.3403f, 329.7791f, 0f);
			}
			if (t > 19.041328839)
			{
				posV = new Vector3(462.1299f, 329.7791f, 0f);
			}
			if (t > 19.14832678)
			{
				posV = new Vector3(455.564f, 330.1346f, 0f);
			}
			// The keys at 19.249734072 and 19.372841752 repeat (455.564, 330.1346) from
			// 19.14832678. The button rests for about 0.33 s, until 19.481158471.
			if (t > 19.249734072)
			{
				posV = new Vector3(455.564f, 330.1346f, 0f);
			}
			if (t > 19.372841752)
			{
				posV = new Vector3(455.564f, 330.1346f, 0f);
			}
			if (t > 19.481158471)
			{
				posV = new Vector3(453.0904f, 328.6168f, 0f);
			}
			if (t > 19.60165208)
			{
				posV = new Vector3(452.7878f, 328.6168f, 0f);
			}
			if (t > 19.699020665)
			{
				posV = new Vector3(448.6956f, 327.6658f, 0f);
			}
			if (t > 19.809220889)
			{
				posV = new Vector3(447.735f, 327.0702f, 0f);
			}
			if (t > 19.902178149)
			{
				posV = new Vector3(445.9194f, 326.7724f, 0f);
			}
			if (t > 20.002061206)
			{
				posV = new Vector3(442.4323f, 326.148f, 0f);
			}
			if (t > 20.093099058)
			{
				posV = new Vector3(439.9059f, 325.197f, 0f);
			}
			if (t > 20.2565603)
			{
				posV = new Vector3(439.3007f, 325.197f, 0f);
			}
			if (t > 20.360243914)
			{
				posV = new Vector3(434.6513f, 322.9491f, 0f);
			}
			if (t > 20.44583475)
			{
				posV = new Vector3(434.6513f, 322.9491f, 0f);
			}
			if (t > 20.557353211)
			{
				posV = new Vector3(434.6513f, 322.9491f, 0f);
			}
			if (t > 20.650674748)
			{
				posV = new Vector3(431.5197f, 322.0269f, 0f);
			}
			if (t > 20.759413502)
			{
				posV = new Vector3(428.9932f, 322.0269f, 0f);
			}
			if (t > 20.861716281)
			{
				posV = new Vector3(428.388f, 322.0269f, 0f);
			}
			if (t > 21.004767764)
			{
				posV = new Vector3(426.217f, 321.1335f, 0f);
			}
			if (t > 21.106392713)
			{
				posV = new Vector3(425.3092f, 321.1335f, 0f);
			}
			if (t > 21.208800099)
			{
				posV = new Vector3(421.6685f, 321.1335f, 0f);
			}
			if (t > 21.310227127)
			{
				posV = new Vector3(421.6685f, 321.1335f, 0f);
			}
			if (t > 21.412211758)
			{
				posV = new Vector3(421.3659f, 320.8358f, 0f);
			}
			if (t > 21.512149272)
			{
				posV = new Vector3(416.0585f, 317.9635f, 0f);
			}
			if (t > 21.606233286)
			{
				posV = new Vector3(416.0585f, 317.9635f, 0f);
			}
			if (t > 21.716121489)
			{
				posV = new Vector3(416.0585f, 317.9635f, 0f);
			}
			if (t > 21.826648467)
			{
				posV = new Vector3(412.874f, 319.2027f, 0f);
			}
			if (t > 21.93167621)
			{
				posV = new Vector3(412.874f, 319.2027f, 0f);
			}
			if (t > 22.031562483)
			{
				posV = new Vector3(412.874f, 319.2027f, 0f);
			}
			if (t > 22.142667136)
			{
				posV = new Vector3(412.2688f, 318.9049f, 0f);
			}
			if (t > 22.23567578)
			{
				posV = new Vector3(410.7558f, 318.0115f, 0f);
			}
			if (t > 22.34594845)
			{
				posV = new Vector3(410.4532f, 317.7137f, 0f);
			}
			if (t > 22.448731932)
			{
				posV = new Vector3(408.5848f, 317.1181f, 0f);
			}
			if (t > 22.551708944)
			{
				posV = new Vector3(407.677f, 316.8203f, 0f);
			}
			if (t > 22.66454885)
			{
				posV = new Vector3(407.0718f, 317.7281f, 0f);
			}
			if (t > 22.765561578)
			{
				posV = new Vector3(406.1641f, 318.3333f, 0f);
			}
			if (t > 22.867724624)
			{
				posV = new Vector3(402.629f, 317.3583f, 0f);
			}
			if (t > 22.97018014)
			{
				posV = new Vector3(401.116f, 317.0605f, 0f);
			}
			if (t > 23.096535968)
			{
				posV = new Vector3(401.116f, 317.0605f, 0f);
			}
			if (t > 23.239955811)
			{
				posV = new Vector3(401.116f, 317.0605f, 0f);
			}
			if (t > 23.341538992)
			{
				posV = new Vector3(399.2476f, 316.7627f, 0f);
			}
			if (t > 23.460382645)
			{
				posV = new Vector3(398.945f, 316.7627f, 0f);
			}
			if (t > 23.54072475)
			{
				posV = new Vector3(397.0766f, 315.5427f, 0f);
			}
			if (t > 23.641581067)
			{
				posV = new Vector3(393.1332f, 314.2699f, 0f);
			}
			if (t > 23.739074554)
			{
				posV = new Vector3(393.1332f, 314.2699f, 0f);
			}
			if (t > 23.841069423)
			{
				posV = new Vector3(393.1332f, 314.2699f, 0f);
			}
			if (t > 23.959630986)
			{
				posV = new Vector3(389.3964f, 314.2699f, 0f);
			}
			if (t > 24.067819486)
			{
				posV = new Vector3(387.5808f, 315.4803f, 0f);
			}
			if (t > 24.211626593)
			{
				posV = new Vector3(387.5808f, 315.4803f, 0f);
			}
			if (t > 24.309416006)
			{
				posV = new Vector3(382.7825f, 315.4803f, 0f);
			}
			if (t > 24.402506144)
			{
				posV = new Vector3(382.7825f, 315.4803f, 0f);
			}
			if (t > 24.523264552)
			{
				posV = new Vector3(382.4799f, 315.7829f, 0f);
			}
			if (t > 24.616184999)
			{
				posV = new Vector3(382.7777f, 316.6907f, 0f);
			}
			if (t > 24.726537685)
			{
				posV = new Vector3(382.1725f, 318.2036f, 0f);
			}
			if (t > 24.873803076)
			{
				posV = new Vector3(380.6595f, 316.7147f, 0f);
			}
			if (t > 24.984722204)
			{
				posV = new Vector3(380.6595f, 315.8213f, 0f);
			}
			if (t > 25.086754555)
			{
				posV = new Vector3(382.1485f, 315.8213f, 0f);
			}
			if (t > 25.192758355)
			{
				posV = new Vector3(385.722f, 314.3323f, 0f);
			}
			if (t > 25.32759456)
			{
				posV = new Vector3(383.9065f, 315.2449f, 0f);
			}
			if (t > 25.452355208)
			{
				posV = new Vector3(381.7883f, 317.0605f, 0f);
			}
			if (t > 25.560945908)
			{
				posV = new Vector3(381.4857f, 317.9683f, 0f);
			}
			if (t > 25.657388392)
			{
				posV = new Vector3(380.5779f, 317.6705f, 0f);
			}
			if (t > 25.765970351)
			{
				posV = new Vector3(380.2753f, 316.7771f, 0f);
			}
			if (t > 25.913731624)
			{
				posV = new Vector3(379.0649f, 315.8837f, 0f);
			}
			if (t > 26.023792401)
			{
				posV = new Vector3(377.4991f, 317.147f, 0f);
			}
			if (t > 26.15297709)
			{
				posV = new Vector3(377.1917f, 318.0547f, 0f);
			}
			if (t > 26.249053759)
			{
				posV = new Vector3(377.1917f, 317.1614f, 0f);
			}
			if (t > 26.367548038)
			{
				posV = new Vector3(375.3761f, 315.3746f, 0f);
			}
			if (t > 26.485944194)
			{
				posV = new Vector3(375.3761f, 315.3746f, 0f);
			}
			if (t > 26.597857538)
			{
				posV = new Vector3(375.9717f, 315.6772f, 0f);
			}
			if (t > 26.72712659)
			{
				posV = new Vector3(374.1033f, 315.0576f, 0f);
			}
			if (t > 26.826379144)
			{
				posV = new Vector3(373.8007f, 315.0576f, 0f);
			}
			if (t > 26.953580018)
			{
				posV = new Vector3(370.6691f, 313.5398f, 0f);
			}
			if (t > 27.075858411)
			{
				posV = new Vector3(370.6691f, 313.5398f, 0f);
			}
			if (t > 27.203650626)
			{
				posV = new Vector3(369.4059f, 313.5158f, 0f);
			}
			if (t > 27.297061848)
			{
				posV = new Vector3(370.0015f, 313.8184f, 0f);
			}
			// The keys at 27.417640711, 27.535428489, 27.668426262 and 27.796084843 all repeat
			// (370.0015, 313.8184), the key at 27.297061848. The button stays still for about 0.62
			// s, until 27.913555946 moves it to (369.0937, 313.2228).
			if (t > 27.417640711)
			{
				posV = new Vector3(370.0015f, 313.8184f, 0f);
			}
			if (t > 27.535428489)
			{
				posV = new Vector3(370.0015f, 313.8184f, 0f);
			}
			if (t > 27.668426262)
			{
				posV = new Vector3(370.0015f, 313.8184f, 0f);
			}
			if (t > 27.796084843)
			{
				posV = new Vector3(370.0015f, 313.8184f, 0f);
			}
			if (t > 27.913555946)
			{
				posV = new Vector3(369.0937f, 313.2228f, 0f);
			}
			if (t > 28.040585172)
			{
				posV = new Vector3(368.7911f, 312.925f, 0f);
			}
			if (t > 28.1678327)
			{
				posV = new Vector3(368.7911f, 312.925f, 0f);
			}
			if (t > 28.285968276)
			{
				posV = new Vector3(368.4885f, 311.7339f, 0f);
			}
			if (t > 28.396146354)
			{
				posV = new Vector3(368.4885f, 311.7339f, 0f);
			}
			if (t > 28.506300477)
			{
				posV = new Vector3(368.4885f, 311.7339f, 0f);
			}
			if (t > 28.606299541)
			{
				posV = new Vector3(367.8833f, 311.4361f, 0f);
			}
			// The keys at 28.713817099, 28.826477351, 28.942682004, 29.053547298 and 29.146720322
			// repeat (367.8833, 311.4361) from 28.606299541. The button holds for about 0.65 s,
			// until 29.261188691.
			if (t > 28.713817099)
			{
				posV = new Vector3(367.8833f, 311.4361f, 0f);
			}
			if (t > 28.826477351)
			{
				posV = new Vector3(367.8833f, 311.4361f, 0f);
			}
			if (t > 28.942682004)
			{
				posV = new Vector3(367.8833f, 311.4361f, 0f);
			}
			if (t > 29.053547298)
			{
				posV = new Vector3(367.8833f, 311.4361f, 0f);
			}
			if (t > 29.146720322)
			{
				posV = new Vector3(367.8833f, 311.4361f, 0f);
			}
			if (t > 29.261188691)
			{
				posV = new Vector3(366.3703f, 310.5427f, 0f);
			}
			if (t > 29.399849273)
			{
				posV = new Vector3(366.3703f, 310.5427f, 0f);
			}
			if (t > 29.52785633)
			{
				posV = new Vector3(367.8593f, 309.0537f, 0f);
			}
			if (t > 29.635960287)
			{
				posV = new Vector3(368.157f, 307.5071f, 0f);
			}
			if (t > 29.751319275)
			{
				posV = new Vector3(368.157f, 307.5071f, 0f);
			}
			if (t > 29.870224645)
			{
				posV = new Vector3(368.157f, 307.5071f, 0f);
			}
			if (t > 29.989636476)
			{
				posV = new Vector3(368.157f, 307.5071f, 0f);
			}
			if (t > 30.178443492)
			{
				posV = new Vector3(369.3482f, 307.2141f, 0f);
			}
			if (t > 30.286497938)
			{
				posV = new Vector3(368.743f, 306.9164f, 0f);
			}
			if (t > 30.391924483)
			{
				posV = new Vector3(368.743f, 306.9164f, 0f);
			}
			if (t > 30.502334477)
			{
				posV = new Vector3(369.0408f, 306.3207f, 0f);
			}
			if (t > 30.610713775)
			{
				posV = new Vector3(369.0408f, 306.0229f, 0f);
			}
			if (t > 30.729068728)
			{
				posV = new Vector3(369.0408f, 304.8318f, 0f);
			}
			if (t > 30.855948691)
			{
				posV = new Vector3(369.3386f, 304.534f, 0f);
			}
			if (t > 30.982185487)
			{
				posV = new Vector3(370.8276f, 302.1516f, 0f);
			}
			if (t > 31.094811334)
			{
				posV = new Vector3(370.8276f, 302.1516f, 0f);
			}
			if (t > 31.225277269)
			{
				posV = new Vector3(372.3166f, 301.2583f, 0f);
			}
			if (t > 31.341761055)
			{
				posV = new Vector3(372.0139f, 300.0671f, 0f);
			}
			if (t > 31.452789439)
			{
				posV = new Vector3(372.0139f, 299.4715f, 0f);
			}
			if (t > 31.561156535)
			{
				posV = new Vector3(372.0139f, 299.4715f, 0f);
			}
			if (t > 31.697562306)
			{
				posV = new Vector3(372.9073f, 297.9825f, 0f);
			}
			if (t > 31.825221817)
			{
				posV = new Vector3(373.2051f, 297.9825f, 0f);
			}
			if (t > 31.971051049)
			{
				posV = new Vector3(374.9919f, 296.7962f, 0f);
			}
			if (t > 32.080723709)
			{
				posV = new Vector3(375.2897f, 295.605f, 0f);
			}
			if (t > 32.209826866)
			{
				posV = new Vector3(375.2897f, 294.7116f, 0f);
			}
			if (t > 32.330764634)
			{
				posV = new Vector3(375.2897f, 293.8183f, 0f);
			}
			if (t > 32.44316431)
			{
				posV = new Vector3(375.2897f, 292.6271f, 0f);
			}
			if (t > 32.638471398)
			{
				posV = new Vector3(375.5875f, 292.0315f, 0f);
			}
			if (t > 32.757301742)
			{
				posV = new Vector3(376.7786f, 292.3341f, 0f);
			}
			if (t > 32.92678745)
			{
				posV = new Vector3(379.5164f, 293.5733f, 0f);
			}
			if (t > 33.18338401)
			{
				posV = new Vector3(381.0054f, 293.2851f, 0f);
			}
			if (t > 33.303381271)
			{
				posV = new Vector3(383.0899f, 293.2851f, 0f);
			}
			if (t > 33.440594155)
			{
				posV = new Vector3(385.8277f, 291.4695f, 0f);
			}
			if (t > 33.572202332)
			{
				posV = new Vector3(385.8277f, 291.4695f, 0f);
			}
			if (t > 33.759107562)
			{
				posV = new Vector3(387.3167f, 290.5762f, 0f);
			}
			if (t > 33.910212038)
			{
				posV = new Vector3(390.8902f, 289.0872f, 0f);
			}
			if (t > 34.037909285)
			{
				posV = new Vector3(392.0813f, 288.7942f, 0f);
			}
			if (t > 34.214131748)
			{
				posV = new Vector3(392.0813f, 288.7942f, 0f);
			}
			if (t > 34.349310941)
			{
				posV = new Vector3(392.0813f, 288.7942f, 0f);
			}
			if (t > 34.437003347)
			{
				posV = new Vector3(392.0813f, 288.7942f, 0f);
			}
			if (t > 34.582282738)
			{
				posV = new Vector3(395.0593f, 288.1986f, 0f);
			}
			if (t > 34.695642223)
			{
				posV = new Vector3(397.1438f, 287.3052f, 0f);
			}
			if (t > 34.82024541)
			{
				posV = new Vector3(399.9873f, 286.9546f, 0f);
			}
			if (t > 34.971767175)
			{
				posV = new Vector3(400.5829f, 285.4657f, 0f);
			}
			if (t > 35.100624452)
			{
				posV = new Vector3(402.0718f, 283.9767f, 0f);
			}
			if (t > 35.244393054)
			{
				posV = new Vector3(402.3696f, 283.9767f, 0f);
			}
			if (t > 35.383753304)
			{
				posV = new Vector3(402.3696f, 283.9767f, 0f);
			}
			if (t > 35.501383398)
			{
				posV = new Vector3(404.1564f, 283.3811f, 0f);
			}
			if (t > 35.638346965)
			{
				posV = new Vector3(404.4542f, 283.3859f, 0f);
			}
			if (t > 35.790251862)
			{
				posV = new Vector3(408.0276f, 282.4925f, 0f);
			}
			if (t > 35.927601149)
			{
				posV = new Vector3(409.5166f, 281.5992f, 0f);
			}
			if (t > 36.053297512)
			{
				posV = new Vector3(410.7078f, 281.0036f, 0f);
			}
			if (t > 36.177108365)
			{
				posV = new Vector3(413.9835f, 280.7058f, 0f);
			}
			if (t > 36.329439174)
			{
				posV = new Vector3(415.4725f, 279.2168f, 0f);
			}
			if (t > 36.49570657)
			{
				posV = new Vector3(419.4014f, 277.1035f, 0f);
			}
			if (t > 36.622761061)
			{
				posV = new Vector3(421.486f, 275.9123f, 0f);
			}
			if (t > 36.776926177)
			{
				posV = new Vector3(422.9749f, 275.6145f, 0f);
			}
			if (t > 36.903340317)
			{
				posV = new Vector3(427.9125f, 274.0967f, 0f);
			}
			// From this key on, every r2 key through 38.473807586 falls inside the hide window t >
			// 37f && t < 43.18 tested at the end of the branch. They are still assigned, but each
			// is overwritten in the same call. At t of exactly 37, the key at 36.903340317,
			// (427.9125, 274.0967), is shown, because t > 37f fails.
			if (t > 37.047496095)
			{
				posV = new Vector3(428.2103f, 272.9055f, 0f);
			}
			if (t > 37.213485458)
			{
				posV = new Vector3(433.6282f, 269.3032f, 0f);
			}
			if (t > 37.340581344)
			{
				posV = new Vector3(437.7973f, 267.2186f, 0f);
			}
			if (t > 37.475539818)
			{
				posV = new Vector3(439.9395f, 266.2964f, 0f);
			}
			if (t > 37.637804701)
			{
				posV = new Vector3(443.9261f, 264.7787f, 0f);
			}
			if (t > 37.766896443)
			{
				posV = new Vector3(446.9617f, 263.2897f, 0f);
			}
			if (t > 37.88533119)
			{
				posV = new Vector3(449.1039f, 262.9919f, 0f);
			}
			if (t > 38.033302186)
			{
				posV = new Vector3(457.0194f, 262.6941f, 0f);
			}
			if (t > 38.153155586)
			{
				posV = new Vector3(462.1971f, 261.8007f, 0f);
			}
			if (t > 38.305748114)
			{
				posV = new Vector3(467.6727f, 259.7162f, 0f);
			}
			if (t > 38.473807586)
			{
				posV = new Vector3(471.2462f, 259.4184f, 0f);
			}
			// The key threshold jumps from 38.473807586 to 42.762975959, and x from 471.2462 to
			// 661.8047. That whole span lies inside the hide window, so the jump is never seen.
			// The keys at 42.762975959, 42.856571275, 42.949556898 and 43.044107602 are also each
			// replaced before t reaches 43.18, so none of them is ever shown.
			if (t > 42.762975959)
			{
				posV = new Vector3(661.8047f, 258.8708f, 0f);
			}
			if (t > 42.856571275)
			{
				posV = new Vector3(664.7827f, 260.3838f, 0f);
			}
			if (t > 42.949556898)
			{
				posV = new Vector3(665.9738f, 260.3886f, 0f);
			}
			if (t > 43.044107602)
			{
				posV = new Vector3(668.7116f, 260.3982f, 0f);
			}
			// The key at 43.14529236, (677.703, 261.3829), is the first key shown after the hidden
			// window. For t from 43.18 through 43.247871644, it is the last passing key and the
			// middle hide clause fails because t < 43.18 no longer holds. At t = 43.2, for
			// example, posV stays (677.703, 261.3829).
			if (t > 43.14529236)
			{
				posV = new Vector3(677.703f, 261.3829f, 0f);
			}
			if (t > 43.247871644)
			{
				posV = new Vector3(678.2986f, 261.3877f, 0f);
			}
			if (t > 43.348789093)
			{
				posV = new Vector3(683.3995f, 261.9929f, 0f);
			}
			if (t > 43.467962761)
			{
				posV = new Vector3(686.7905f, 262.2954f, 0f);
			}
			if (t > 43.559478531)
			{
				posV = new Vector3(693.9183f, 265.2302f, 0f);
			}
			if (t > 43.685923905)
			{
				posV = new Vector3(699.9222f, 266.1667f, 0f);
			}
			if (t > 43.77740349)
			{
				posV = new Vector3(701.4112f, 266.1667f, 0f);
			}
			if (t > 43.876016243)
			{
				posV = new Vector3(714.3219f, 267.8622f, 0f);
			}
			if (t > 43.985222751)
			{
				posV = new Vector3(714.9175f, 268.1696f, 0f);
			}
			if (t > 44.087786284)
			{
				posV = new Vector3(717.8954f, 270.5904f, 0f);
			}
			if (t > 44.197353395)
			{
				posV = new Vector3(722.1222f, 272.1322f, 0f);
			}
			if (t > 44.301178239)
			{
				posV = new Vector3(726.3489f, 271.8344f, 0f);
			}
			if (t > 44.411359405)
			{
				posV = new Vector3(729.4421f, 272.1418f, 0f);
			}
			if (t > 44.527093642)
			{
				posV = new Vector3(733.909f, 271.8488f, 0f);
			}
			if (t > 44.62978608)
			{
				posV = new Vector3(738.6737f, 271.2533f, 0f);
			}
			if (t > 44.74629793)
			{
				posV = new Vector3(741.056f, 270.9651f, 0f);
			}
			if (t > 44.844054713)
			{
				posV = new Vector3(748.6257f, 270.917f, 0f);
			}
			if (t > 44.945658854)
			{
				posV = new Vector3(750.7679f, 271.2196f, 0f);
			}
			if (t > 45.039688275)
			{
				posV = new Vector3(754.3222f, 269.918f, 0f);
			}
			if (t > 45.165736233)
			{
				posV = new Vector3(760.0667f, 268.9718f, 0f);
			}
			if (t > 45.261436414)
			{
				posV = new Vector3(767.4923f, 272.1995f, 0f);
			}
			if (t > 45.370156308)
			{
				posV = new Vector3(771.2964f, 273.7701f, 0f);
			}
			if (t > 45.479856293)
			{
				posV = new Vector3(787.2331f, 276.6375f, 0f);
			}
			if (t > 45.592176655)
			{
				posV = new Vector3(790.9219f, 277.2427f, 0f);
			}
			if (t > 45.699637484)
			{
				posV = new Vector3(794.6107f, 277.8479f, 0f);
			}
			if (t > 45.801984757)
			{
				posV = new Vector3(802.7856f, 276.9257f, 0f);
			}
			if (t > 45.91251075)
			{
				posV = new Vector3(819.6637f, 276.4166f, 0f);
			}
			if (t > 46.01839874)
			{
				posV = new Vector3(821.5081f, 276.7192f, 0f);
			}
			if (t > 46.134099777)
			{
				posV = new Vector3(828.2133f, 277.0218f, 0f);
			}
			if (t > 46.233958399)
			{
				posV = new Vector3(832.1422f, 277.3244f, 0f);
			}
			if (t > 46.35200847)
			{
				posV = new Vector3(835.8886f, 277.9872f, 0f);
			}
			if (t > 46.462714771)
			{
				posV = new Vector3(839.222f, 277.6894f, 0f);
			}
			if (t > 46.57286284)
			{
				posV = new Vector3(842.613f, 277.065f, 0f);
			}
			if (t > 46.685910023)
			{
				posV = new Vector3(844.4573f, 276.1428f, 0f);
			}
			if (t > 46.828486403)
			{
				posV = new Vector3(845.6486f, 276.1428f, 0f);
			}
			if (t > 46.984601945)
			{
				posV = new Vector3(845.9464f, 275.845f, 0f);
			}
			if (t > 47.12203719)
			{
				posV = new Vector3(846.2441f, 275.2542f, 0f);
			}
			if (t > 47.257062878)
			{
				posV = new Vector3(846.2441f, 275.2542f, 0f);
			}
			if (t > 47.394414938)
			{
				posV = new Vector3(848.3287f, 274.6587f, 0f);
			}
			if (t > 47.535913924)
			{
				posV = new Vector3(853.564f, 270.1053f, 0f);
			}
			if (t > 47.656245878)
			{
				posV = new Vector3(855.3508f, 269.5097f, 0f);
			}
			if (t > 47.762969684)
			{
				posV = new Vector3(858.9243f, 269.5097f, 0f);
			}
			if (t > 47.881499582)
			{
				posV = new Vector3(862.2577f, 270.4463f, 0f);
			}
			if (t > 48.003640404)
			{
				posV = new Vector3(868.0887f, 270.1197f, 0f);
			}
			// r2's last key, (876.9109, 269.5241), wins for t just past 48.134846244 through 50
			// inclusive, about 1.87 s, the longest hold at the end of any branch here.
			if (t > 48.134846244)
			{
				posV = new Vector3(876.9109f, 269.5241f, 0f);
			}
			// The hide test has three parts: before 18, a window strictly between 37 and 43.18,
			// and after 50. Example: t = 40 picks the key at 38.473807586, but 40 > 37f && 40 <
			// 43.18 is true, so posV becomes (20000, 20000). At t = 50 exactly, t > 50f fails and
			// the last key stays.
			if (t < 18f || (t > 37f && t < 43.18) || t > 50f)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "r3")
		{
			// r3's first key, (188.3623, 69.11441), holds from just past 8.1 up to 8.986359868,
			// about 0.89 s. After that, keys come every 0.07 to 0.18 s. At t of exactly 8.1,
			// neither this key nor the t < 8.1 hide test fires.
			if (t > 8.1)
			{
				posV = new Vector3(188.3623f, 69.11441f, 0f);
			}
			// As in r1, x only grows across r3's keys, from 188.3623 to 874.4384, in about 3.1 s,
			// so the button crosses quickly to the right. Example: t = 10 passes 9.97021163 but
			// fails 10.136473043, so posV is (356.7256, 53.76368).
			if (t > 8.986359868)
			{
				posV = new Vector3(188.9579f, 67.92324f, 0f);
			}
			if (t > 9.070304696)
			{
				posV = new Vector3(193.4824f, 63.04328f, 0f);
			}
			if (t > 9.154069511)
			{
				posV = new Vector3(199.5343f, 63.74934f, 0f);
			}
			if (t > 9.261942689)
			{
				posV = new Vector3(219.1214f, 66.91939f, 0f);
			}
			if (t > 9.329105473)
			{
				posV = new Vector3(229.4193f, 68.75898f, 0f);
			}
			if (t > 9.420193397)
			{
				posV = new Vector3(253.0698f, 69.18645f, 0f);
			}
			if (t > 9.520286812)
			{
				posV = new Vector3(267.4407f, 67.74072f, 0f);
			}
			if (t > 9.610776589)
			{
				posV = new Vector3(279.2947f, 65.83389f, 0f);
			}
			if (t > 9.695180417)
			{
				posV = new Vector3(300.3228f, 63.15376f, 0f);
			}
			if (t > 9.770280369)
			{
				posV = new Vector3(323.6226f, 61.35739f, 0f);
			}
			if (t > 9.86476936)
			{
				posV = new Vector3(338.6275f, 57.86553f, 0f);
			}
			if (t > 9.97021163)
			{
				posV = new Vector3(356.7256f, 53.76368f, 0f);
			}
			if (t > 10.136473043)
			{
				posV = new Vector3(396.212f, 56.97215f, 0f);
			}
			if (t > 10.236647511)
			{
				posV = new Vector3(418.0277f, 35.82887f, 0f);
			}
			if (t > 10.420176044)
			{
				posV = new Vector3(441.7743f, 30.71836f, 0f);
			}
			if (t > 10.520382172)
			{
				posV = new Vector3(459.6227f, 30.85765f, 0f);
			}
			if (t > 10.59479613)
			{
				posV = new Vector3(485.9773f, 34.27266f, 0f);
			}
			if (t > 10.670483799)
			{
				posV = new Vector3(500.6844f, 35.59832f, 0f);
			}
			if (t > 10.744595704)
			{
				posV = new Vector3(523.8066f, 33.43211f, 0f);
			}
			if (t > 10.856456371)
			{
				posV = new Vector3(552.9183f, 27.2361f, 0f);
			}
			if (t > 10.922665407)
			{
				posV = new Vector3(565.5216f, 24.26298f, 0f);
			}
			// The key at 11.011854937 moves x from 565.5216 to 615.7669, about 50 units, and y
			// from 24.26298 to 14.4118 after only 0.09 s. It is one of the largest single hops in
			// r3.
			if (t > 11.011854937)
			{
				posV = new Vector3(615.7669f, 14.4118f, 0f);
			}
			if (t > 11.111512894)
			{
				posV = new Vector3(637.3137f, 17.38493f, 0f);
			}
			if (t > 11.187121721)
			{
				posV = new Vector3(639.1005f, 17.38493f, 0f);
			}
			if (t > 11.34510746)
			{
				posV = new Vector3(653.0391f, 19.36381f, 0f);
			}
			if (t > 11.478828814)
			{
				posV = new Vector3(694.9702f, 18.56169f, 0f);
			}
			if (t > 11.571318268)
			{
				posV = new Vector3(731.1616f, 15.07463f, 0f);
			}
			if (t > 11.712325435)
			{
				posV = new Vector3(764.6297f, 14.98818f, 0f);
			}
			if (t > 11.787207044)
			{
				posV = new Vector3(810.1439f, 21.38592f, 0f);
			}
			if (t > 11.886977645)
			{
				posV = new Vector3(833.9866f, 25.67029f, 0f);
			}
			if (t > 11.987108582)
			{
				posV = new Vector3(845.3892f, 24.34463f, 0f);
			}
			// r3's last key, (874.4384, 23.82109), wins for t just past 12.088343981 through 12.12
			// inclusive, about 0.03 s.
			if (t > 12.088343981)
			{
				posV = new Vector3(874.4384f, 23.82109f, 0f);
			}
			// r3 hides when t < 8.1 or t > 12.12. For t = 12.2, the key at 12.088343981 fires
			// first and is then replaced here.
			if (t < 8.1 || t > 12.12)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "r4")
		{
			// r4's first key, (328.565, 109.7439), needs t > 2f and holds for about 1.12 s, until
			// 3.120727525. At t of exactly 2f, neither this key nor the t < 2f hide test fires, so
			// posV carries over.
			if (t > 2f)
			{
				posV = new Vector3(328.565f, 109.7439f, 0f);
			}
			// The key at 3.120727525 moves x by about 11.4 units, from 328.565 to 339.9532, and y
			// up by 3.3. That is the biggest step near the start of r4; the keys after it move x
			// by 2 to 5 units each.
			if (t > 3.120727525)
			{
				posV = new Vector3(339.9532f, 113.0629f, 0f);
			}
			if (t > 3.202088341)
			{
				posV = new Vector3(343.1521f, 112.4673f, 0f);
			}
			if (t > 3.295586893)
			{
				posV = new Vector3(345.2366f, 111.5739f, 0f);
			}
			if (t > 3.387178597)
			{
				posV = new Vector3(347.0234f, 110.0849f, 0f);
			}
			if (t > 3.474742589)
			{
				posV = new Vector3(347.9167f, 109.4893f, 0f);
			}
			if (t > 3.566824913)
			{
				posV = new Vector3(352.3836f, 106.8092f, 0f);
			}
			if (t > 3.65731117)
			{
				posV = new Vector3(354.766f, 107.1166f, 0f);
			}
			if (t > 3.739656388)
			{
				posV = new Vector3(355.0638f, 107.1166f, 0f);
			}
			if (t > 3.878250037)
			{
				posV = new Vector3(352.0378f, 106.521f, 0f);
			}
			if (t > 4.005459468)
			{
				posV = new Vector3(351.7352f, 106.521f, 0f);
			}
			// The keys at 4.133786779 and 4.24857876 repeat (351.7352, 106.521) from 4.005459468.
			// The button rests until 4.362698345, which shifts only x, to 352.033.
			if (t > 4.133786779)
			{
				posV = new Vector3(351.7352f, 106.521f, 0f);
			}
			if (t > 4.24857876)
			{
				posV = new Vector3(351.7352f, 106.521f, 0f);
			}
			if (t > 4.362698345)
			{
				posV = new Vector3(352.033f, 106.521f, 0f);
			}
			if (t > 4.529838965)
			{
				posV = new Vector3(357.8544f, 108.0868f, 0f);
			}
			if (t > 4.626322027)
			{
				posV = new Vector3(358.1522f, 108.0868f, 0f);
			}
			if (t > 4.717583169)
			{
				posV = new Vector3(360.5345f, 108.0868f, 0f);
			}
			if (t > 4.836644797)
			{
				posV = new Vector3(365.9044f, 109.1003f, 0f);
			}
			if (t > 4.985922937)
			{
				posV = new Vector3(365.9044f, 109.1003f, 0f);
			}
			if (t > 5.084086615)
			{
				posV = new Vector3(365.9044f, 109.1003f, 0f);
			}
			if (t > 5.24778576)
			{
				posV = new Vector3(372.2637f, 107.2559f, 0f);
			}
			if (t > 5.347898035)
			{
				posV = new Vector3(372.2637f, 107.2559f, 0f);
			}
			if (t > 5.437306212)
			{
				posV = new Vector3(372.2637f, 107.2559f, 0f);
			}
			if (t > 5.551328884)
			{
				posV = new Vector3(376.2983f, 107.2607f, 0f);
			}
			if (t > 5.671674221)
			{
				posV = new Vector3(378.4405f, 107.5633f, 0f);
			}
			if (t > 5.786932961)
			{
				posV = new Vector3(379.6317f, 107.8659f, 0f);
			}
			if (t > 5.911478156)
			{
				posV = new Vector3(384.4348f, 106.2953f, 0f);
			}
			if (t > 6.054987315)
			{
				posV = new Vector3(389.3436f, 106.5979f, 0f);
			}
			if (t > 6.169188738)
			{
				posV = new Vector3(391.4857f, 106.9005f, 0f);
			}
			if (t > 6.340054015)
			{
				posV = new Vector3(393.2725f, 105.1137f, 0f);
			}
			if (t > 6.428901606)
			{
				posV = new Vector3(401.1112f, 104.4893f, 0f);
			}
			if (t > 6.535420519)
			{
				posV = new Vector3(403.1957f, 105.0945f, 0f);
			}
			if (t > 6.62270792)
			{
				posV = new Vector3(414.7376f, 106.6315f, 0f);
			}
			if (t > 6.705612572)
			{
				posV = new Vector3(414.7376f, 106.6315f, 0f);
			}
			if (t > 6.811711613)
			{
				posV = new Vector3(422.0191f, 105.6853f, 0f);
			}
			if (t > 6.909597969)
			{
				posV = new Vector3(432.5667f, 104.6142f, 0f);
			}
			if (t > 6.997191373)
			{
				posV = new Vector3(432.5667f, 104.6142f, 0f);
			}
			if (t > 7.094854171)
			{
				posV = new Vector3(438.0999f, 104.6142f, 0f);
			}
			if (t > 7.209503838)
			{
				posV = new Vector3(443.0087f, 103.668f, 0f);
			}
			if (t > 7.29048049)
			{
				posV = new Vector3(445.2566f, 103.668f, 0f);
			}
			if (t > 7.387791471)
			{
				posV = new Vector3(449.4641f, 103.668f, 0f);
			}
			if (t > 7.507361484)
			{
				posV = new Vector3(458.5516f, 104.326f, 0f);
			}
			if (t > 7.59611507)
			{
				posV = new Vector3(463.7101f, 104.326f, 0f);
			}
			if (t > 7.702572737)
			{
				posV = new Vector3(469.08f, 104.6814f, 0f);
			}
			if (t > 7.800048647)
			{
				posV = new Vector3(471.4623f, 104.984f, 0f);
			}
			// The key at 7.978440384, (476.3135, 104.3596), is the last r4 position the button
			// shows. It wins for t just past 7.978440384 through 8 inclusive, about 0.02 s.
			if (t > 7.978440384)
			{
				posV = new Vector3(476.3135f, 104.3596f, 0f);
			}
			// Any t that passes this t > 8f key also passes the t > 8f hide test that follows. So
			// this key is replaced within the same call, and (478.1002, 104.0618) never reaches
			// the screen.
			if (t > 8f)
			{
				posV = new Vector3(478.1002f, 104.0618f, 0f);
			}
			// r4's hide bounds are 2f and 8f. For t = 8.5, the keys up to 8f fire and then this
			// test replaces them with (20000, 20000).
			if (t < 2f || t > 8f)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk1")
		{
			// sk1's first key, (426.5869, 433.1757), holds from just past 13.2 up to 13.675667438,
			// about 0.48 s. The next keys pull x and y down by about 7 and 8 units. At t of
			// exactly 13.2, neither this key nor the t < 13.2 hide test fires.
			if (t > 13.2)
			{
				posV = new Vector3(426.5869f, 433.1757f, 0f);
			}
			if (t > 13.675667438)
			{
				posV = new Vector3(419.5215f, 425.02f, 0f);
			}
			if (t > 13.790103451)
			{
				posV = new Vector3(417.6771f, 423.1756f, 0f);
			}
			if (t > 13.893700854)
			{
				posV = new Vector3(413.8346f, 423.6943f, 0f);
			}
			if (t > 13.998242503)
			{
				posV = new Vector3(416.5868f, 432.6858f, 0f);
			}
			if (t > 14.090061729)
			{
				posV = new Vector3(416.8846f, 433.5935f, 0f);
			}
			if (t > 14.237172522)
			{
				posV = new Vector3(416.8846f, 433.8961f, 0f);
			}
			if (t > 14.333652615)
			{
				posV = new Vector3(416.8846f, 434.8039f, 0f);
			}
			if (t > 14.434654251)
			{
				posV = new Vector3(417.4802f, 437.0278f, 0f);
			}
			if (t > 14.533087652)
			{
				posV = new Vector3(418.729f, 440.1594f, 0f);
			}
			if (t > 14.635476767)
			{
				posV = new Vector3(420.8712f, 443.291f, 0f);
			}
			if (t > 14.748908138000001)
			{
				posV = new Vector3(423.2535f, 445.7118f, 0f);
			}
			if (t > 14.908558998)
			{
				posV = new Vector3(424.8001f, 447.5802f, 0f);
			}
			if (t > 15.010549014)
			{
				posV = new Vector3(428.071f, 450.8847f, 0f);
			}
			if (t > 15.106247486)
			{
				posV = new Vector3(432.9894f, 453.5024f, 0f);
			}
			if (t > 15.22069203)
			{
				posV = new Vector3(432.9894f, 453.5024f, 0f);
			}
			if (t > 15.331234807)
			{
				posV = new Vector3(439.8434f, 457.6523f, 0f);
			}
			if (t > 15.417949498)
			{
				posV = new Vector3(441.9857f, 459.8233f, 0f);
			}
			if (t > 15.536788999)
			{
				posV = new Vector3(446.563f, 464.7513f, 0f);
			}
			if (t > 15.646883323)
			{
				posV = new Vector3(449.0798f, 467.9838f, 0f);
			}
			if (t > 15.768132885)
			{
				posV = new Vector3(450.8666f, 470.102f, 0f);
			}
			if (t > 15.874620506)
			{
				posV = new Vector3(452.4132f, 472.3258f, 0f);
			}
			if (t > 15.986039862)
			{
				posV = new Vector3(455.2518f, 476.567f, 0f);
			}
			// The key at 16.088119329 moves the button from (455.2518, 476.567) to (463.787,
			// 487.3211), about 8.5 across and 10.75 up, after 0.1 s. It is the largest step in the
			// steady climb that sk1 makes between 14.3 and 16.3 s.
			if (t > 16.088119329)
			{
				posV = new Vector3(463.787f, 487.3211f, 0f);
			}
			if (t > 16.190119022)
			{
				posV = new Vector3(464.7092f, 488.8869f, 0f);
			}
			if (t > 16.319239985)
			{
				posV = new Vector3(465.3336f, 490.7553f, 0f);
			}
			if (t > 16.439492502)
			{
				posV = new Vector3(464.3729f, 489.2087f, 0f);
			}
			if (t > 16.54976276)
			{
				posV = new Vector3(464.3729f, 489.2087f, 0f);
			}
			if (t > 16.661805988)
			{
				posV = new Vector3(464.0703f, 490.1165f, 0f);
			}
			if (t > 16.773296228)
			{
				posV = new Vector3(465.8571f, 491.9321f, 0f);
			}
			if (t > 16.892663995)
			{
				posV = new Vector3(467.9417f, 494.9581f, 0f);
			}
			// The key at 17.063693523 steps back from (467.9417, 494.9581) to (464.3105,
			// 491.6823). Both coordinates fall, and the next key at 17.165398613 lowers them
			// further to (460.9291, 488.3778).
			if (t > 17.063693523)
			{
				posV = new Vector3(464.3105f, 491.6823f, 0f);
			}
			if (t > 17.165398613)
			{
				posV = new Vector3(460.9291f, 488.3778f, 0f);
			}
			if (t > 17.293918293)
			{
				posV = new Vector3(461.5247f, 488.983f, 0f);
			}
			if (t > 17.460605352)
			{
				posV = new Vector3(463.3403f, 489.9532f, 0f);
			}
			if (t > 17.589566593)
			{
				posV = new Vector3(463.0377f, 489.0598f, 0f);
			}
			if (t > 17.713899008)
			{
				posV = new Vector3(461.8273f, 487.2731f, 0f);
			}
			if (t > 17.835115851)
			{
				posV = new Vector3(467.639f, 488.9254f, 0f);
			}
			if (t > 17.946906127)
			{
				posV = new Vector3(467.639f, 488.9254f, 0f);
			}
			if (t > 18.083073489)
			{
				posV = new Vector3(468.2346f, 489.2328f, 0f);
			}
			if (t > 18.199102167)
			{
				posV = new Vector3(469.7236f, 489.5353f, 0f);
			}
			if (t > 18.318847988999998)
			{
				posV = new Vector3(476.6593f, 489.2423f, 0f);
			}
			if (t > 18.457100994)
			{
				posV = new Vector3(478.446f, 491.9657f, 0f);
			}
			if (t > 18.598747152)
			{
				posV = new Vector3(477.8264f, 494.9917f, 0f);
			}
			if (t > 18.719374241)
			{
				posV = new Vector3(477.8264f, 494.9965f, 0f);
			}
			if (t > 18.83762142)
			{
				posV = new Vector3(478.422f, 494.9965f, 0f);
			}
			if (t > 18.972782545)
			{
				posV = new Vector3(478.7198f, 495.9043f, 0f);
			}
			if (t > 19.091005681)
			{
				posV = new Vector3(480.2376f, 498.9831f, 0f);
			}
			if (t > 19.224056215)
			{
				posV = new Vector3(479.325f, 499.2953f, 0f);
			}
			if (t > 19.342804103)
			{
				posV = new Vector3(476.8754f, 496.2597f, 0f);
			}
			if (t > 19.470022409)
			{
				posV = new Vector3(477.1732f, 496.2597f, 0f);
			}
			if (t > 19.565671949)
			{
				posV = new Vector3(477.7688f, 496.8649f, 0f);
			}
			if (t > 19.678069129)
			{
				posV = new Vector3(478.0666f, 497.4701f, 0f);
			}
			if (t > 19.806954795)
			{
				posV = new Vector3(477.4614f, 496.8745f, 0f);
			}
			if (t > 19.918519436)
			{
				posV = new Vector3(477.4614f, 496.8745f, 0f);
			}
			if (t > 20.043911913)
			{
				posV = new Vector3(477.4614f, 496.8745f, 0f);
			}
			if (t > 20.171511008)
			{
				posV = new Vector3(476.5536f, 496.2789f, 0f);
			}
			if (t > 20.289127675)
			{
				posV = new Vector3(474.738f, 495.9811f, 0f);
			}
			if (t > 20.401215885)
			{
				posV = new Vector3(472.5382f, 498.4836f, 0f);
			}
			if (t > 20.521534386)
			{
				posV = new Vector3(472.5382f, 498.4836f, 0f);
			}
			if (t > 20.640239044)
			{
				posV = new Vector3(472.5382f, 498.4836f, 0f);
			}
			if (t > 20.760988604)
			{
				posV = new Vector3(471.275f, 500.0493f, 0f);
			}
			if (t > 20.873006579)
			{
				posV = new Vector3(471.275f, 500.6545f, 0f);
			}
			if (t > 20.979314654)
			{
				posV = new Vector3(471.5728f, 502.5229f, 0f);
			}
			if (t > 21.097357061)
			{
				posV = new Vector3(473.0618f, 504.3385f, 0f);
			}
			if (t > 21.211467391)
			{
				posV = new Vector3(474.5507f, 505.8515f, 0f);
			}
			if (t > 21.343421437)
			{
				posV = new Vector3(475.7419f, 507.3645f, 0f);
			}
			if (t > 21.454894849)
			{
				posV = new Vector3(477.2597f, 509.8381f, 0f);
			}
			if (t > 21.573858879)
			{
				posV = new Vector3(477.2597f, 510.4433f, 0f);
			}
			if (t > 21.684447378)
			{
				posV = new Vector3(477.8553f, 511.0485f, 0f);
			}
			if (t > 21.810148039)
			{
				posV = new Vector3(478.7486f, 512.5615f, 0f);
			}
			// sk1's last key, (479.0464, 512.8641), wins for t just past 21.929293394 through 22
			// inclusive, about 0.07 s.
			if (t > 21.929293394)
			{
				posV = new Vector3(479.0464f, 512.8641f, 0f);
			}
			// For t = 21.95, the key at 21.929293394 is shown. For t = 22.5, that key fires and is
			// then replaced here because t > 22f.
			if (t < 13.2 || t > 22f)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk2")
		{
			// sk2's first key, (652.3281, 231.263), needs t > 8f. The key at 9.284055448 writes
			// the same value, so the button stays still for about 1.47 s, until 9.466056242. At t
			// of exactly 8f, neither this key nor the t < 8f hide test fires.
			if (t > 8f)
			{
				posV = new Vector3(652.3281f, 231.263f, 0f);
			}
			if (t > 9.284055448)
			{
				posV = new Vector3(652.3281f, 231.263f, 0f);
			}
			if (t > 9.466056242)
			{
				posV = new Vector3(650.3281f, 232.1302f, 0f);
			}
			if (t > 9.565381517)
			{
				posV = new Vector3(650.3281f, 232.2943f, 0f);
			}
			if (t > 9.664998562)
			{
				posV = new Vector3(650.1641f, 232.2943f, 0f);
			}
			if (t > 9.772686817)
			{
				posV = new Vector3(648.8516f, 232.7865f, 0f);
			}
			if (t > 9.871798189)
			{
				posV = new Vector3(644.7214f, 233.362f, 0f);
			}
			// The key at 9.987943572 repeats (644.7214, 233.362) from 9.871798189. Later, the keys
			// at 11.227356866, 11.730913489, 12.403486144, 13.711071364 and 15.211052445 likewise
			// repeat their predecessors, each giving a short pause.
			if (t > 9.987943572)
			{
				posV = new Vector3(644.7214f, 233.362f, 0f);
			}
			if (t > 10.104004371)
			{
				posV = new Vector3(644.0651f, 233.362f, 0f);
			}
			if (t > 10.229240059)
			{
				posV = new Vector3(635.9063f, 232.5755f, 0f);
			}
			if (t > 10.320457061)
			{
				posV = new Vector3(633.9063f, 232.9323f, 0f);
			}
			if (t > 10.436656446)
			{
				posV = new Vector3(627.4714f, 232.2552f, 0f);
			}
			if (t > 10.55497434)
			{
				posV = new Vector3(621.5938f, 231.9323f, 0f);
			}
			if (t > 10.653914318)
			{
				posV = new Vector3(615.849f, 232.7552f, 0f);
			}
			if (t > 10.745464043)
			{
				posV = new Vector3(614.5886f, 232.7552f, 0f);
			}
			if (t > 10.8447099)
			{
				posV = new Vector3(609.2813f, 232.7995f, 0f);
			}
			if (t > 10.944579053)
			{
				posV = new Vector3(598.362f, 231.8516f, 0f);
			}
			if (t > 11.102581464)
			{
				posV = new Vector3(589.1381f, 228.6458f, 0f);
			}
			if (t > 11.227356866)
			{
				posV = new Vector3(589.1381f, 228.6458f, 0f);
			}
			if (t > 11.335378253)
			{
				posV = new Vector3(576.1068f, 230.4427f, 0f);
			}
			if (t > 11.436385021)
			{
				posV = new Vector3(576.4401f, 232.4453f, 0f);
			}
			if (t > 11.527436775)
			{
				posV = new Vector3(569.9766f, 235.4193f, 0f);
			}
			if (t > 11.635151271)
			{
				posV = new Vector3(567.3177f, 237.1641f, 0f);
			}
			if (t > 11.730913489)
			{
				posV = new Vector3(567.3177f, 237.1641f, 0f);
			}
			if (t > 11.855583793)
			{
				posV = new Vector3(564.8229f, 238.5677f, 0f);
			}
			if (t > 11.971668895)
			{
				posV = new Vector3(559.7006f, 239.8724f, 0f);
			}
			if (t > 12.087400641)
			{
				posV = new Vector3(557.1511f, 240.7813f, 0f);
			}
			if (t > 12.187381586)
			{
				posV = new Vector3(552.9349f, 240.4297f, 0f);
			}
			if (t > 12.287509636)
			{
				posV = new Vector3(547.7604f, 241.2135f, 0f);
			}
			if (t > 12.403486144)
			{
				posV = new Vector3(547.7604f, 241.2135f, 0f);
			}
			if (t > 12.527666824)
			{
				posV = new Vector3(546.7474f, 241.8854f, 0f);
			}
			if (t > 12.65228461)
			{
				posV = new Vector3(543.5729f, 243.2292f, 0f);
			}
			if (t > 12.762737823)
			{
				posV = new Vector3(539.0859f, 244.5755f, 0f);
			}
			if (t > 12.870529338)
			{
				posV = new Vector3(533.9453f, 244.0208f, 0f);
			}
			if (t > 13.063765417)
			{
				posV = new Vector3(511.8932f, 241.2969f, 0f);
			}
			if (t > 13.179441017)
			{
				posV = new Vector3(511.5573f, 241.1432f, 0f);
			}
			if (t > 13.353611619)
			{
				posV = new Vector3(508.737f, 240.6302f, 0f);
			}
			if (t > 13.44501011)
			{
				posV = new Vector3(503.1537f, 238.0417f, 0f);
			}
			if (t > 13.586006416)
			{
				posV = new Vector3(495.0417f, 235.5339f, 0f);
			}
			if (t > 13.711071364)
			{
				posV = new Vector3(495.0417f, 235.5339f, 0f);
			}
			if (t > 13.835839899)
			{
				posV = new Vector3(490.8229f, 235.1823f, 0f);
			}
			if (t > 14.018533169)
			{
				posV = new Vector3(485.1068f, 235.0104f, 0f);
			}
			if (t > 14.13500364)
			{
				posV = new Vector3(481.0287f, 233.8568f, 0f);
			}
			if (t > 14.242962005)
			{
				posV = new Vector3(478.1537f, 232.7604f, 0f);
			}
			if (t > 14.352072085)
			{
				posV = new Vector3(475.1146f, 231.6641f, 0f);
			}
			if (t > 14.451298114)
			{
				posV = new Vector3(471.6641f, 231.2839f, 0f);
			}
			if (t > 14.575720048)
			{
				posV = new Vector3(467.5547f, 232.0781f, 0f);
			}
			if (t > 14.683316741)
			{
				posV = new Vector3(461.4037f, 235.5208f, 0f);
			}
			if (t > 14.801523911)
			{
				posV = new Vector3(455.2109f, 236.9349f, 0f);
			}
			if (t > 14.933885288)
			{
				posV = new Vector3(439.2708f, 237.349f, 0f);
			}
			if (t > 15.091801051)
			{
				posV = new Vector3(433.2865f, 232.1979f, 0f);
			}
			if (t > 15.211052445)
			{
				posV = new Vector3(433.2865f, 232.1979f, 0f);
			}
			if (t > 15.351925342)
			{
				posV = new Vector3(425.9557f, 236.4323f, 0f);
			}
			if (t > 15.467427126)
			{
				posV = new Vector3(425.4636f, 236.1094f, 0f);
			}
			if (t > 15.575415353)
			{
				posV = new Vector3(422.2839f, 235.5938f, 0f);
			}
			if (t > 15.708605245)
			{
				posV = new Vector3(424.0599f, 235.2734f, 0f);
			}
			if (t > 15.824870395)
			{
				posV = new Vector3(424.0599f, 235.6016f, 0f);
			}
			if (t > 15.941758984)
			{
				posV = new Vector3(420.4427f, 237.375f, 0f);
			}
			if (t > 16.065803989)
			{
				posV = new Vector3(418.9662f, 239.3438f, 0f);
			}
			if (t > 16.175401094)
			{
				posV = new Vector3(415.7865f, 239.9219f, 0f);
			}
			if (t > 16.290862587)
			{
				posV = new Vector3(414.638f, 240.0859f, 0f);
			}
			if (t > 16.407263363)
			{
				posV = new Vector3(411.0234f, 240.4792f, 0f);
			}
			if (t > 16.532264265)
			{
				posV = new Vector3(408.9141f, 241.3594f, 0f);
			}
			if (t > 16.664818463)
			{
				posV = new Vector3(405.4896f, 240.8464f, 0f);
			}
			if (t > 16.789806635)
			{
				posV = new Vector3(400.0625f, 240.6849f, 0f);
			}
			if (t > 16.880500523)
			{
				posV = new Vector3(394.4505f, 242.4167f, 0f);
			}
			if (t > 16.996736439)
			{
				posV = new Vector3(391.7787f, 244.6771f, 0f);
			}
			if (t > 17.162939546)
			{
				posV = new Vector3(387.3151f, 245.3776f, 0f);
			}
			if (t > 17.287140298)
			{
				posV = new Vector3(385.8386f, 244.8932f, 0f);
			}
			if (t > 17.386792146)
			{
				posV = new Vector3(380.9375f, 243.2396f, 0f);
			}
			if (t > 17.494658245)
			{
				posV = new Vector3(379.7604f, 242.9167f, 0f);
			}
			if (t > 17.610846096)
			{
				posV = new Vector3(378.7761f, 243.2448f, 0f);
			}
			if (t > 17.727517756)
			{
				posV = new Vector3(374.6094f, 244.1406f, 0f);
			}
			if (t > 17.859783354)
			{
				posV = new Vector3(374.2813f, 244.3047f, 0f);
			}
			if (t > 17.975782064)
			{
				posV = new Vector3(371.0208f, 245.3333f, 0f);
			}
			if (t > 18.095721213)
			{
				posV = new Vector3(369.8151f, 246.1849f, 0f);
			}
			// The key at 18.212518675 moves x from 369.8151 to 337.8047. The key at 18.405291993
			// brings it back to 371.8438. For t between those thresholds, about 0.19 s, the button
			// sits about 32 units left of its neighbours, and it jumps there and back with no
			// blending.
			if (t > 18.212518675)
			{
				posV = new Vector3(337.8047f, 254.8281f, 0f);
			}
			if (t > 18.405291993)
			{
				posV = new Vector3(371.8438f, 251.276f, 0f);
			}
			if (t > 18.505116138)
			{
				posV = new Vector3(367.1432f, 249.2891f, 0f);
			}
			if (t > 18.630432074)
			{
				posV = new Vector3(377.0234f, 250.0573f, 0f);
			}
			if (t > 18.838171174)
			{
				posV = new Vector3(376.375f, 242.099f, 0f);
			}
			if (t > 18.964975156)
			{
				posV = new Vector3(374.8984f, 243.0833f, 0f);
			}
			if (t > 19.08102273)
			{
				posV = new Vector3(360.1068f, 240.7813f, 0f);
			}
			if (t > 19.221876676)
			{
				posV = new Vector3(372.2734f, 241.6849f, 0f);
			}
			if (t > 19.35488529)
			{
				posV = new Vector3(368.2214f, 242.25f, 0f);
			}
			if (t > 19.49753585)
			{
				posV = new Vector3(367.7266f, 244.0547f, 0f);
			}
			if (t > 19.622280783)
			{
				posV = new Vector3(373.9453f, 248.4037f, 0f);
			}
			if (t > 19.73786516)
			{
				posV = new Vector3(378.6901f, 246.2162f, 0f);
			}
			// sk2's last key, (378.849, 243.9557), wins for t just past 19.879011362 through 20
			// inclusive, about 0.12 s.
			if (t > 19.879011362)
			{
				posV = new Vector3(378.849f, 243.9557f, 0f);
			}
			// For t = 20.1, the key at 19.879011362 fires and is then replaced here because t >
			// 20f. For t = 5, no sk2 key fires, and this test alone hides the button.
			if (t < 8f || t > 20f)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk3")
		{
			// sk3's first key, (25.71354, 100.9479), holds from just past 7f to 7.241499324. Over
			// the next 2.5 s, keys come about every 0.1 s and x climbs past 160. At t of exactly
			// 7f, neither this key nor the t < 7f hide test fires.
			if (t > 7f)
			{
				posV = new Vector3(25.71354f, 100.9479f, 0f);
			}
			if (t > 7.241499324)
			{
				posV = new Vector3(26.35938f, 101.4401f, 0f);
			}
			if (t > 7.336758137)
			{
				posV = new Vector3(31.22396f, 101.862f, 0f);
			}
			if (t > 7.453237127)
			{
				posV = new Vector3(33.16146f, 103.3385f, 0f);
			}
			if (t > 7.552963934)
			{
				posV = new Vector3(39.02604f, 108.0625f, 0f);
			}
			if (t > 7.669350851)
			{
				posV = new Vector3(44.11459f, 109.013f, 0f);
			}
			if (t > 7.777452435)
			{
				posV = new Vector3(48.875f, 109.9063f, 0f);
			}
			if (t > 7.893337885)
			{
				posV = new Vector3(52.40625f, 109.8958f, 0f);
			}
			if (t > 8.002278981)
			{
				posV = new Vector3(60.79688f, 108.1615f, 0f);
			}
			if (t > 8.101719034)
			{
				posV = new Vector3(66.25f, 107.9714f, 0f);
			}
			if (t > 8.217577957)
			{
				posV = new Vector3(69.53125f, 108.8229f, 0f);
			}
			if (t > 8.325649728)
			{
				posV = new Vector3(77.56771f, 110.8984f, 0f);
			}
			if (t > 8.43347896)
			{
				posV = new Vector3(85.41146f, 112.8333f, 0f);
			}
			if (t > 8.557681936)
			{
				posV = new Vector3(93.88021f, 115.0885f, 0f);
			}
			if (t > 8.656736302)
			{
				posV = new Vector3(105.2292f, 116.5677f, 0f);
			}
			if (t > 8.757152366)
			{
				posV = new Vector3(110.5677f, 116.8958f, 0f);
			}
			if (t > 8.856459684)
			{
				posV = new Vector3(114.901f, 117.8307f, 0f);
			}
			if (t > 8.973019931)
			{
				posV = new Vector3(119.7448f, 118.901f, 0f);
			}
			if (t > 9.079775152)
			{
				posV = new Vector3(121.1302f, 119.4245f, 0f);
			}
			if (t > 9.196338967)
			{
				posV = new Vector3(126.0313f, 120.0026f, 0f);
			}
			if (t > 9.295192941)
			{
				posV = new Vector3(134.4219f, 121.5677f, 0f);
			}
			if (t > 9.406227629)
			{
				posV = new Vector3(141.0182f, 123.1328f, 0f);
			}
			if (t > 9.505064029)
			{
				posV = new Vector3(146.6849f, 123.6823f, 0f);
			}
			if (t > 9.606232999)
			{
				posV = new Vector3(151.8099f, 123.862f, 0f);
			}
			if (t > 9.713463255)
			{
				posV = new Vector3(162.1589f, 121.7083f, 0f);
			}
			if (t > 9.804873115)
			{
				posV = new Vector3(165.2578f, 121.9323f, 0f);
			}
			if (t > 9.912578637)
			{
				posV = new Vector3(168.2214f, 122.4531f, 0f);
			}
			if (t > 9.978441916)
			{
				posV = new Vector3(168.7057f, 122.6172f, 0f);
			}
			if (t > 10.061568439)
			{
				posV = new Vector3(170.8516f, 123.138f, 0f);
			}
			if (t > 10.144165079)
			{
				posV = new Vector3(178.1771f, 124.1667f, 0f);
			}
			if (t > 10.251781865)
			{
				posV = new Vector3(180.5156f, 124.3594f, 0f);
			}
			if (t > 10.343876058)
			{
				posV = new Vector3(182.0313f, 124.5234f, 0f);
			}
			if (t > 10.431052161)
			{
				posV = new Vector3(187.3438f, 124.7604f, 0f);
			}
			if (t > 10.530588523)
			{
				posV = new Vector3(191.9479f, 124.9271f, 0f);
			}
			if (t > 10.638995367)
			{
				posV = new Vector3(197.1719f, 123.6146f, 0f);
			}
			if (t > 10.747324009)
			{
				posV = new Vector3(203.3802f, 123.0599f, 0f);
			}
			if (t > 10.838116658)
			{
				posV = new Vector3(207.4948f, 123.6641f, 0f);
			}
			if (t > 10.949219238)
			{
				posV = new Vector3(212.5625f, 124.2422f, 0f);
			}
			if (t > 11.049116654)
			{
				posV = new Vector3(216.349f, 124.8333f, 0f);
			}
			if (t > 11.139248222)
			{
				posV = new Vector3(222.4219f, 125.276f, 0f);
			}
			if (t > 11.257683377)
			{
				posV = new Vector3(228.1406f, 125.8932f, 0f);
			}
			if (t > 11.365488399)
			{
				posV = new Vector3(233.5313f, 126.6484f, 0f);
			}
			if (t > 11.473584505)
			{
				posV = new Vector3(235.0781f, 126.6484f, 0f);
			}
			if (t > 11.577704285)
			{
				posV = new Vector3(238.8594f, 127.0469f, 0f);
			}
			if (t > 11.677729899)
			{
				posV = new Vector3(244.6354f, 129.2162f, 0f);
			}
			if (t > 11.78516439)
			{
				posV = new Vector3(249.2865f, 130.3281f, 0f);
			}
			if (t > 11.896488751)
			{
				posV = new Vector3(253.2865f, 131.7865f, 0f);
			}
			if (t > 11.997849394)
			{
				posV = new Vector3(259.599f, 133.2865f, 0f);
			}
			if (t > 12.20568783)
			{
				posV = new Vector3(262.6979f, 133.8359f, 0f);
			}
			if (t > 12.306002589)
			{
				posV = new Vector3(264.8438f, 134f, 0f);
			}
			if (t > 12.413690713)
			{
				posV = new Vector3(268.7917f, 134.0443f, 0f);
			}
			if (t > 12.521828108)
			{
				posV = new Vector3(269.2761f, 134.2083f, 0f);
			}
			if (t > 12.621708731)
			{
				posV = new Vector3(272.2917f, 134.3724f, 0f);
			}
			if (t > 12.730059835)
			{
				posV = new Vector3(274.599f, 134.3724f, 0f);
			}
			if (t > 12.896640559)
			{
				posV = new Vector3(277.4375f, 134.7162f, 0f);
			}
			if (t > 13.095334482)
			{
				posV = new Vector3(282.6042f, 135.2526f, 0f);
			}
			if (t > 13.311539438)
			{
				posV = new Vector3(287.0912f, 132.6432f, 0f);
			}
			if (t > 13.487789528)
			{
				posV = new Vector3(293.6797f, 130.8724f, 0f);
			}
			if (t > 13.587329619)
			{
				posV = new Vector3(303.2188f, 136.6563f, 0f);
			}
			if (t > 13.703138845)
			{
				posV = new Vector3(305.0261f, 137f, 0f);
			}
			if (t > 13.794656621)
			{
				posV = new Vector3(305.349f, 137f, 0f);
			}
			if (t > 13.885872579)
			{
				posV = new Vector3(305.8333f, 137f, 0f);
			}
			if (t > 13.985935951)
			{
				posV = new Vector3(307.125f, 135.5469f, 0f);
			}
			if (t > 14.09435646)
			{
				posV = new Vector3(311.0521f, 133.3854f, 0f);
			}
			if (t > 14.202709899)
			{
				posV = new Vector3(316.875f, 133.9766f, 0f);
			}
			if (t > 14.334877482)
			{
				posV = new Vector3(317.5208f, 133.9766f, 0f);
			}
			if (t > 14.434523157)
			{
				posV = new Vector3(321.3438f, 134.6927f, 0f);
			}
			if (t > 14.551558176)
			{
				posV = new Vector3(325.8021f, 136.151f, 0f);
			}
			if (t > 14.667255581)
			{
				posV = new Vector3(327.6406f, 136.8385f, 0f);
			}
			if (t > 14.791550777)
			{
				posV = new Vector3(332.1823f, 138.2969f, 0f);
			}
			if (t > 14.915762941)
			{
				posV = new Vector3(332.3438f, 138.2969f, 0f);
			}
			if (t > 15.007205749)
			{
				posV = new Vector3(335.3698f, 138.6823f, 0f);
			}
			if (t > 15.114828031)
			{
				posV = new Vector3(335.8542f, 138.6823f, 0f);
			}
			if (t > 15.239297766)
			{
				posV = new Vector3(341.2448f, 139.2448f, 0f);
			}
			if (t > 15.432779961)
			{
				posV = new Vector3(343.6563f, 139.7526f, 0f);
			}
			if (t > 15.549539706)
			{
				posV = new Vector3(346.125f, 140.2734f, 0f);
			}
			if (t > 15.640601652)
			{
				posV = new Vector3(350.2656f, 140.2734f, 0f);
			}
			if (t > 15.740475182)
			{
				posV = new Vector3(351.4583f, 140.4531f, 0f);
			}
			if (t > 15.865150008)
			{
				posV = new Vector3(355.7083f, 141.1979f, 0f);
			}
			if (t > 15.964299007)
			{
				posV = new Vector3(356.3542f, 141.6901f, 0f);
			}
			if (t > 16.063688396)
			{
				posV = new Vector3(358.9583f, 142.5703f, 0f);
			}
			if (t > 16.179664122)
			{
				posV = new Vector3(361.5156f, 143.2839f, 0f);
			}
			if (t > 16.295502603)
			{
				posV = new Vector3(364.6406f, 144.3672f, 0f);
			}
			if (t > 16.40376792)
			{
				posV = new Vector3(365.6406f, 144.875f, 0f);
			}
			if (t > 16.540416331)
			{
				posV = new Vector3(368.9011f, 145.5885f, 0f);
			}
			if (t > 16.648737084)
			{
				posV = new Vector3(371.3698f, 146.3021f, 0f);
			}
			if (t > 16.764037198)
			{
				posV = new Vector3(374.1667f, 146.4662f, 0f);
			}
			if (t > 16.863583294)
			{
				posV = new Vector3(376.8542f, 146.7943f, 0f);
			}
			if (t > 16.973937937)
			{
				posV = new Vector3(379.1927f, 147.4948f, 0f);
			}
			if (t > 17.098271842)
			{
				posV = new Vector3(379.5156f, 147.6589f, 0f);
			}
			if (t > 17.198352045)
			{
				posV = new Vector3(383.3542f, 148.3724f, 0f);
			}
			if (t > 17.314731138)
			{
				posV = new Vector3(383.8386f, 148.5365f, 0f);
			}
			if (t > 17.439096298)
			{
				posV = new Vector3(386.3386f, 148.7005f, 0f);
			}
			if (t > 17.556053711)
			{
				posV = new Vector3(386.3386f, 148.7005f, 0f);
			}
			if (t > 17.671829708)
			{
				posV = new Vector3(387.5f, 149.0287f, 0f);
			}
			if (t > 17.805127494)
			{
				posV = new Vector3(390.8438f, 149.5521f, 0f);
			}
			if (t > 17.937979725)
			{
				posV = new Vector3(394.4219f, 150.0755f, 0f);
			}
			if (t > 18.046398614)
			{
				posV = new Vector3(399.3177f, 150.4609f, 0f);
			}
			if (t > 18.173897857)
			{
				posV = new Vector3(403.1823f, 150.8333f, 0f);
			}
			if (t > 18.275267589)
			{
				posV = new Vector3(405.1511f, 150.5104f, 0f);
			}
			if (t > 18.40101926)
			{
				posV = new Vector3(405.1511f, 150.6745f, 0f);
			}
			if (t > 18.516276957)
			{
				posV = new Vector3(408.4583f, 150.3229f, 0f);
			}
			if (t > 18.623479118)
			{
				posV = new Vector3(412.2083f, 150.3229f, 0f);
			}
			if (t > 18.749835197)
			{
				posV = new Vector3(413.724f, 150.6667f, 0f);
			}
			if (t > 18.855942288)
			{
				posV = new Vector3(416.6563f, 150.2891f, 0f);
			}
			if (t > 19.083454609)
			{
				posV = new Vector3(421.6849f, 147.4141f, 0f);
			}
			if (t > 19.208260007)
			{
				posV = new Vector3(426.9505f, 149.4505f, 0f);
			}
			if (t > 19.30782278)
			{
				posV = new Vector3(436.6641f, 152.375f, 0f);
			}
			if (t > 19.424655011)
			{
				posV = new Vector3(441.013f, 153.1172f, 0f);
			}
			if (t > 19.534907585)
			{
				posV = new Vector3(441.9818f, 153.1172f, 0f);
			}
			if (t > 19.642997372)
			{
				posV = new Vector3(445.3776f, 152.3698f, 0f);
			}
			if (t > 19.767111148)
			{
				posV = new Vector3(450.2787f, 153.276f, 0f);
			}
			// Example: t = 20 passes 19.767111148 but fails 20.067806125, so posV is (450.2787,
			// 153.276). Just past 20.067806125, x drops back about 7.8 units to 442.4323 and y to
			// 149.5495. The keys from here on are spaced 0.15 to 0.35 s apart, wider than earlier
			// in sk3.
			if (t > 20.067806125)
			{
				posV = new Vector3(442.4323f, 149.5495f, 0f);
			}
			if (t > 20.242658443)
			{
				posV = new Vector3(445.9557f, 147.6042f, 0f);
			}
			if (t > 20.417653426)
			{
				posV = new Vector3(449.5234f, 148.6458f, 0f);
			}
			if (t > 20.766843321)
			{
				posV = new Vector3(447.9089f, 147.612f, 0f);
			}
			if (t > 20.941556957)
			{
				posV = new Vector3(454.112f, 148.3412f, 0f);
			}
			if (t > 21.107804446)
			{
				posV = new Vector3(456.8307f, 148.7266f, 0f);
			}
			if (t > 21.306928643)
			{
				posV = new Vector3(461.5391f, 149.1276f, 0f);
			}
			if (t > 21.500208435)
			{
				posV = new Vector3(462.6693f, 148.8047f, 0f);
			}
			if (t > 21.700047703)
			{
				posV = new Vector3(462.8307f, 148.6432f, 0f);
			}
			if (t > 21.822209639)
			{
				posV = new Vector3(465.2109f, 148.9714f, 0f);
			}
			if (t > 21.981079872)
			{
				posV = new Vector3(469.4193f, 149.1537f, 0f);
			}
			if (t > 22.172979136)
			{
				posV = new Vector3(470.0651f, 149.1537f, 0f);
			}
			if (t > 22.383602476)
			{
				posV = new Vector3(473.2422f, 149.1719f, 0f);
			}
			if (t > 22.558900145)
			{
				posV = new Vector3(475.5234f, 149.1719f, 0f);
			}
			if (t > 22.741757948)
			{
				posV = new Vector3(476.6537f, 149.5f, 0f);
			}
			if (t > 22.898978324)
			{
				posV = new Vector3(481.9609f, 151.2292f, 0f);
			}
			if (t > 23.034600992)
			{
				posV = new Vector3(482.7682f, 151.5573f, 0f);
			}
			if (t > 23.192690864)
			{
				posV = new Vector3(486.5599f, 151.2344f, 0f);
			}
			if (t > 23.342311757)
			{
				posV = new Vector3(487.3672f, 151.2344f, 0f);
			}
			if (t > 23.500278376)
			{
				posV = new Vector3(491.0755f, 150.5573f, 0f);
			}
			if (t > 23.642628764)
			{
				posV = new Vector3(493.5287f, 151.0495f, 0f);
			}
			if (t > 23.783744298)
			{
				posV = new Vector3(497.3255f, 151.9297f, 0f);
			}
			if (t > 23.899710612)
			{
				posV = new Vector3(498.7787f, 152.4219f, 0f);
			}
			if (t > 24.015960755)
			{
				posV = new Vector3(500.1589f, 152.9427f, 0f);
			}
			if (t > 24.132205961)
			{
				posV = new Vector3(502.8776f, 153.3151f, 0f);
			}
			if (t > 24.264163529)
			{
				posV = new Vector3(505.6432f, 154.5234f, 0f);
			}
			if (t > 24.390466694)
			{
				posV = new Vector3(509.2057f, 155.0755f, 0f);
			}
			if (t > 24.523689045)
			{
				posV = new Vector3(513.3568f, 155.9557f, 0f);
			}
			if (t > 24.664418736)
			{
				posV = new Vector3(518.237f, 155.9427f, 0f);
			}
			if (t > 24.798063552)
			{
				posV = new Vector3(518.3984f, 155.9427f, 0f);
			}
			if (t > 24.957111816)
			{
				posV = new Vector3(521.8412f, 155.6042f, 0f);
			}
			if (t > 25.180504887)
			{
				posV = new Vector3(528.1563f, 151.2708f, 0f);
			}
			if (t > 25.397012192)
			{
				posV = new Vector3(536.4584f, 159.0156f, 0f);
			}
			if (t > 25.588089324)
			{
				posV = new Vector3(536.4557f, 158.3698f, 0f);
			}
			if (t > 25.758866115)
			{
				posV = new Vector3(540.3776f, 158.3568f, 0f);
			}
			if (t > 25.933221845)
			{
				posV = new Vector3(542.3776f, 158.0339f, 0f);
			}
			if (t > 26.115220508)
			{
				posV = new Vector3(546.1537f, 157.6667f, 0f);
			}
			if (t > 26.282631374)
			{
				posV = new Vector3(546.1537f, 157.6667f, 0f);
			}
			if (t > 26.490444622)
			{
				posV = new Vector3(547.9297f, 156.5365f, 0f);
			}
			if (t > 26.681005842)
			{
				posV = new Vector3(550.8359f, 156.0521f, 0f);
			}
			if (t > 26.830970742)
			{
				posV = new Vector3(556.0547f, 157.6042f, 0f);
			}
			if (t > 26.989447032)
			{
				posV = new Vector3(558.4818f, 158.6771f, 0f);
			}
			if (t > 27.17225635)
			{
				posV = new Vector3(560.8307f, 158.8724f, 0f);
			}
			if (t > 27.372136716)
			{
				posV = new Vector3(564.2682f, 158.5339f, 0f);
			}
			if (t > 27.596038557)
			{
				posV = new Vector3(566.0443f, 158.0521f, 0f);
			}
			if (t > 27.838940386)
			{
				posV = new Vector3(567.6589f, 158.0521f, 0f);
			}
			if (t > 28.073615103)
			{
				posV = new Vector3(570.2057f, 158.25f, 0f);
			}
			if (t > 28.356922129)
			{
				posV = new Vector3(577.3177f, 162.0521f, 0f);
			}
			if (t > 28.574624265)
			{
				posV = new Vector3(579.599f, 158.5026f, 0f);
			}
			// The key at 29.33563646 follows 28.574624265 after about 0.76 s. During that gap the
			// button rests at (579.599, 158.5026), then moves to (579.4792, 153.9609).
			if (t > 29.33563646)
			{
				posV = new Vector3(579.4792f, 153.9609f, 0f);
			}
			if (t > 29.568441602)
			{
				posV = new Vector3(583.4167f, 156.9453f, 0f);
			}
			if (t > 29.859856739)
			{
				posV = new Vector3(585.7136f, 158.125f, 0f);
			}
			if (t > 30.300764765)
			{
				posV = new Vector3(582.0391f, 156.125f, 0f);
			}
			// The key at 30.909842622 comes about 0.61 s after 30.300764765. The button sits at
			// (582.0391, 156.125) for that time, then moves to (581.1563, 154.3229).
			if (t > 30.909842622)
			{
				posV = new Vector3(581.1563f, 154.3229f, 0f);
			}
			if (t > 31.217744088)
			{
				posV = new Vector3(579.8151f, 155.3229f, 0f);
			}
			if (t > 31.45208261)
			{
				posV = new Vector3(584.3828f, 156.2292f, 0f);
			}
			if (t > 31.692798457)
			{
				posV = new Vector3(587.6901f, 156.7526f, 0f);
			}
			if (t > 31.947640391)
			{
				posV = new Vector3(591.3203f, 157.6016f, 0f);
			}
			if (t > 32.163612436)
			{
				posV = new Vector3(594.612f, 157.9583f, 0f);
			}
			if (t > 32.363165333)
			{
				posV = new Vector3(597.6797f, 158.2865f, 0f);
			}
			if (t > 32.496639161)
			{
				posV = new Vector3(602.5547f, 159.013f, 0f);
			}
			if (t > 32.629407949)
			{
				posV = new Vector3(603.8776f, 159.1771f, 0f);
			}
			if (t > 32.764731284)
			{
				posV = new Vector3(607.4349f, 159.8776f, 0f);
			}
			if (t > 32.90905364)
			{
				posV = new Vector3(609.9506f, 160.237f, 0f);
			}
			if (t > 33.059870495)
			{
				posV = new Vector3(611.6589f, 160.401f, 0f);
			}
			if (t > 33.236346317)
			{
				posV = new Vector3(614.7006f, 160.7578f, 0f);
			}
			if (t > 33.428556411)
			{
				posV = new Vector3(616.862f, 161.0859f, 0f);
			}
			if (t > 33.611506197)
			{
				posV = new Vector3(619.4349f, 161.7422f, 0f);
			}
			if (t > 33.760746446)
			{
				posV = new Vector3(622.2318f, 162.263f, 0f);
			}
			if (t > 33.926432778)
			{
				posV = new Vector3(628.3359f, 165.0234f, 0f);
			}
			if (t > 34.201588399)
			{
				posV = new Vector3(631.0261f, 162.5573f, 0f);
			}
			if (t > 34.395820807)
			{
				posV = new Vector3(638.7656f, 164.7943f, 0f);
			}
			if (t > 34.669869348)
			{
				posV = new Vector3(641.1875f, 163.987f, 0f);
			}
			if (t > 34.908745325)
			{
				posV = new Vector3(642.1875f, 163.6641f, 0f);
			}
			if (t > 35.125592572)
			{
				posV = new Vector3(643.8646f, 163.8281f, 0f);
			}
			if (t > 35.366508752)
			{
				posV = new Vector3(644.9948f, 163.0208f, 0f);
			}
			if (t > 35.583114486)
			{
				posV = new Vector3(645.9948f, 161.7135f, 0f);
			}
			if (t > 35.790951493)
			{
				posV = new Vector3(648.0938f, 161.5521f, 0f);
			}
			if (t > 35.974209344)
			{
				posV = new Vector3(652.7136f, 161.3776f, 0f);
			}
			if (t > 36.167216464)
			{
				posV = new Vector3(654.875f, 161.0287f, 0f);
			}
			if (t > 36.385812436)
			{
				posV = new Vector3(656.1667f, 161.0287f, 0f);
			}
			if (t > 36.610067011)
			{
				posV = new Vector3(657.2969f, 160.7057f, 0f);
			}
			if (t > 36.776008576)
			{
				posV = new Vector3(658.7813f, 160.8698f, 0f);
			}
			if (t > 36.949587662)
			{
				posV = new Vector3(661.3281f, 161.0339f, 0f);
			}
			if (t > 37.326488149)
			{
				posV = new Vector3(670.3229f, 162.3516f, 0f);
			}
			if (t > 37.551772727)
			{
				posV = new Vector3(672.4219f, 163.013f, 0f);
			}
			// sk3's last key, (672.5807, 162.8516), wins for t just past 37.775493937 through 38
			// inclusive, about 0.22 s. It moves the button by less than 0.2 units from the key
			// before it.
			if (t > 37.775493937)
			{
				posV = new Vector3(672.5807f, 162.8516f, 0f);
			}
			// For t = 38.2, the key at 37.775493937 fires and is then replaced here because t >
			// 38f. At t of exactly 38f, this test fails and the last key stays.
			if (t < 7f || t > 38f)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk4")
		{
			// sk4's first key, (114.7813, 28.84115), lasts only about 0.1 s, until 31.699255923
			// jumps x by 17.9 units. At t of exactly 31.6, neither this key nor the t < 31.6 hide
			// test fires.
			if (t > 31.6)
			{
				posV = new Vector3(114.7813f, 28.84115f, 0f);
			}
			if (t > 31.699255923)
			{
				posV = new Vector3(132.6406f, 37.02084f, 0f);
			}
			if (t > 31.857391412)
			{
				posV = new Vector3(153.2578f, 38.30469f, 0f);
			}
			if (t > 31.981454812)
			{
				posV = new Vector3(165.4792f, 41.00261f, 0f);
			}
			if (t > 32.08980166)
			{
				posV = new Vector3(178.0287f, 45.21354f, 0f);
			}
			if (t > 32.1908073)
			{
				posV = new Vector3(187.8568f, 47.27084f, 0f);
			}
			if (t > 32.31055347)
			{
				posV = new Vector3(192.1797f, 49.59115f, 0f);
			}
			if (t > 32.418085852)
			{
				posV = new Vector3(203.1719f, 53.70834f, 0f);
			}
			if (t > 32.525753351)
			{
				posV = new Vector3(230.2266f, 63.47917f, 0f);
			}
			if (t > 32.633401906)
			{
				posV = new Vector3(236.3516f, 67.10938f, 0f);
			}
			if (t > 32.758094935)
			{
				posV = new Vector3(251.9427f, 70.61459f, 0f);
			}
			if (t > 32.924138367)
			{
				posV = new Vector3(260.4115f, 71.26302f, 0f);
			}
			if (t > 33.058994847)
			{
				posV = new Vector3(271.1823f, 70.85677f, 0f);
			}
			if (t > 33.168016767)
			{
				posV = new Vector3(275.7813f, 71.42188f, 0f);
			}
			if (t > 33.258405507)
			{
				posV = new Vector3(285.4714f, 70.81511f, 0f);
			}
			if (t > 33.360798999)
			{
				posV = new Vector3(300.1224f, 69.55469f, 0f);
			}
			if (t > 33.479498827)
			{
				posV = new Vector3(304.2109f, 69.92969f, 0f);
			}
			if (t > 33.587868776)
			{
				posV = new Vector3(306.7682f, 71.04167f, 0f);
			}
			// The key at 33.70410247 repeats (306.7682, 71.04167) from 33.587868776. The button
			// rests until 33.798373388, when x jumps about 9.8 units to 316.5912.
			if (t > 33.70410247)
			{
				posV = new Vector3(306.7682f, 71.04167f, 0f);
			}
			if (t > 33.798373388)
			{
				posV = new Vector3(316.5912f, 72.90105f, 0f);
			}
			if (t > 33.899260906)
			{
				posV = new Vector3(321.4922f, 74.03906f, 0f);
			}
			if (t > 34.007652031)
			{
				posV = new Vector3(325.3568f, 75.15365f, 0f);
			}
			if (t > 34.115711508)
			{
				posV = new Vector3(332.3568f, 76.70313f, 0f);
			}
			if (t > 34.223329737)
			{
				posV = new Vector3(344.862f, 78.8099f, 0f);
			}
			if (t > 34.306091832)
			{
				posV = new Vector3(355.0156f, 80.8099f, 0f);
			}
			if (t > 34.408077464)
			{
				posV = new Vector3(367.5886f, 83.42448f, 0f);
			}
			if (t > 34.565203897)
			{
				posV = new Vector3(378.6068f, 87.44531f, 0f);
			}
			if (t > 34.66471459)
			{
				posV = new Vector3(387.2839f, 90.91406f, 0f);
			}
			if (t > 34.764258367)
			{
				posV = new Vector3(390.4037f, 92.8099f, 0f);
			}
			if (t > 34.872253951)
			{
				posV = new Vector3(395.6068f, 94.65365f, 0f);
			}
			if (t > 34.996921134)
			{
				posV = new Vector3(400.8177f, 99.48438f, 0f);
			}
			if (t > 35.154491761)
			{
				posV = new Vector3(411.9453f, 110.6068f, 0f);
			}
			if (t > 35.344885976)
			{
				posV = new Vector3(412.2396f, 106.3177f, 0f);
			}
			if (t > 35.469317653)
			{
				posV = new Vector3(415.0625f, 107.0313f, 0f);
			}
			if (t > 35.660193051)
			{
				posV = new Vector3(419.4115f, 108.388f, 0f);
			}
			if (t > 35.768529484)
			{
				posV = new Vector3(422.474f, 110.474f, 0f);
			}
			if (t > 35.884730106)
			{
				posV = new Vector3(425.5469f, 112.4479f, 0f);
			}
			if (t > 36.00878907)
			{
				posV = new Vector3(429.2969f, 114.7396f, 0f);
			}
			if (t > 36.100681306)
			{
				posV = new Vector3(435.1302f, 117.237f, 0f);
			}
			if (t > 36.233678281)
			{
				posV = new Vector3(437.0547f, 118.8542f, 0f);
			}
			if (t > 36.341421427)
			{
				posV = new Vector3(443.013f, 120.7474f, 0f);
			}
			if (t > 36.473715616)
			{
				posV = new Vector3(447.6849f, 122.474f, 0f);
			}
			if (t > 36.672331158)
			{
				posV = new Vector3(448.5807f, 127.4609f, 0f);
			}
			if (t > 36.863317461)
			{
				posV = new Vector3(450.5651f, 131.1432f, 0f);
			}
			if (t > 37.039731245)
			{
				posV = new Vector3(457.138f, 133.5313f, 0f);
			}
			if (t > 37.222286303)
			{
				posV = new Vector3(469.0026f, 132.5026f, 0f);
			}
			if (t > 37.372470853)
			{
				posV = new Vector3(475.6537f, 134.3802f, 0f);
			}
			if (t > 37.530779223)
			{
				posV = new Vector3(480.4766f, 135.0677f, 0f);
			}
			// The key at 38.63101519 follows 37.530779223 after about 1.1 s. For that whole
			// interval the button stays at (480.4766, 135.0677), then jumps about 37.6 units right
			// to (518.0834, 133.3698).
			if (t > 38.63101519)
			{
				posV = new Vector3(518.0834f, 133.3698f, 0f);
			}
			if (t > 38.7759918)
			{
				posV = new Vector3(515.3594f, 130.8125f, 0f);
			}
			if (t > 38.843510917)
			{
				posV = new Vector3(524.4506f, 131.8281f, 0f);
			}
			// sk4's last key, (523.5651, 132.1484), wins for t just past 38.983569344 through 39
			// inclusive, about 0.016 s.
			if (t > 38.983569344)
			{
				posV = new Vector3(523.5651f, 132.1484f, 0f);
			}
			// For t = 39.5, the key at 38.983569344 fires and is then replaced here because t >
			// 39f. For t = 20, no sk4 key fires, and this test alone hides the button.
			if (t < 31.6 || t > 39f)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk5")
		{
			// sk5's first key, (300.1546, 208.8224), needs t > 0f. The key at 0.65151487 repeats
			// it, so the button holds until 0.746735833. sk5 has no lower hide test, so at t ≤ 0
			// nothing in this branch fires and posV carries over.
			if (t > 0f)
			{
				posV = new Vector3(300.1546f, 208.8224f, 0f);
			}
			if (t > 0.65151487)
			{
				posV = new Vector3(300.1546f, 208.8224f, 0f);
			}
			if (t > 0.746735833)
			{
				posV = new Vector3(299.5494f, 211.8484f, 0f);
			}
			if (t > 0.833719549)
			{
				posV = new Vector3(299.5494f, 211.8484f, 0f);
			}
			// The key at 1.246917263 moves to (292.9548, 205.5948), and the key at 1.366145397
			// returns to (298.9779, 215.3643). Example: t = 1.3 passes 1.246917263 but not
			// 1.366145397, so for about 0.12 s the button dips about 6.6 left and 6.3 down from
			// the preceding key.
			if (t > 1.246917263)
			{
				posV = new Vector3(292.9548f, 205.5948f, 0f);
			}
			if (t > 1.366145397)
			{
				posV = new Vector3(298.9779f, 215.3643f, 0f);
			}
			if (t > 1.464474116)
			{
				posV = new Vector3(298.9779f, 215.3643f, 0f);
			}
			if (t > 1.566561524)
			{
				posV = new Vector3(297.4649f, 216.2721f, 0f);
			}
			if (t > 1.645389571)
			{
				posV = new Vector3(297.4649f, 216.2721f, 0f);
			}
			if (t > 1.751358359)
			{
				posV = new Vector3(295.9231f, 217.8379f, 0f);
			}
			if (t > 1.845238947)
			{
				posV = new Vector3(295.9231f, 217.8379f, 0f);
			}
			if (t > 1.942892255)
			{
				posV = new Vector3(294.9577f, 220.3643f, 0f);
			}
			if (t > 2.037911744)
			{
				posV = new Vector3(294.6551f, 220.6669f, 0f);
			}
			if (t > 2.223067331)
			{
				posV = new Vector3(293.7473f, 217.9291f, 0f);
			}
			if (t > 2.352605134)
			{
				posV = new Vector3(291.8308f, 220.5036f, 0f);
			}
			if (t > 2.448304129)
			{
				posV = new Vector3(291.8308f, 220.8062f, 0f);
			}
			if (t > 2.583476855)
			{
				posV = new Vector3(291.8308f, 220.8062f, 0f);
			}
			if (t > 2.808454433)
			{
				posV = new Vector3(291.8308f, 218.7265f, 0f);
			}
			if (t > 2.918798696)
			{
				posV = new Vector3(292.7242f, 217.8331f, 0f);
			}
			if (t > 3.039333588)
			{
				posV = new Vector3(293.022f, 217.8331f, 0f);
			}
			if (t > 3.172212099)
			{
				posV = new Vector3(293.315f, 219.6487f, 0f);
			}
			if (t > 3.295057773)
			{
				posV = new Vector3(293.315f, 219.6487f, 0f);
			}
			if (t > 3.415158361)
			{
				posV = new Vector3(292.4072f, 219.0531f, 0f);
			}
			if (t > 3.527993072)
			{
				posV = new Vector3(291.802f, 220.2634f, 0f);
			}
			if (t > 3.651875323)
			{
				posV = new Vector3(290.2362f, 222.4344f, 0f);
			}
			if (t > 3.783940015)
			{
				posV = new Vector3(290.8318f, 220.6477f, 0f);
			}
			if (t > 3.927176214)
			{
				posV = new Vector3(291.1296f, 220.3547f, 0f);
			}
			if (t > 4.246211456)
			{
				posV = new Vector3(292.9932f, 220.6429f, 0f);
			}
			if (t > 4.495101413)
			{
				posV = new Vector3(292.2583f, 223.4239f, 0f);
			}
			if (t > 4.644884241)
			{
				posV = new Vector3(292.2583f, 223.4239f, 0f);
			}
			if (t > 4.808820969)
			{
				posV = new Vector3(290.4427f, 224.0291f, 0f);
			}
			if (t > 4.954645537)
			{
				posV = new Vector3(289.8087f, 225.9503f, 0f);
			}
			if (t > 5.087725227)
			{
				posV = new Vector3(289.8087f, 225.9503f, 0f);
			}
			if (t > 5.21127618)
			{
				posV = new Vector3(287.9644f, 228.1213f, 0f);
			}
			if (t > 5.323145486)
			{
				posV = new Vector3(287.9644f, 228.1213f, 0f);
			}
			if (t > 5.448979593)
			{
				posV = new Vector3(287.9644f, 228.1213f, 0f);
			}
			if (t > 5.599052045)
			{
				posV = new Vector3(286.4514f, 229.0291f, 0f);
			}
			if (t > 5.714612661)
			{
				posV = new Vector3(286.1488f, 227.2424f, 0f);
			}
			if (t > 5.832600643)
			{
				posV = new Vector3(286.1488f, 226.9446f, 0f);
			}
			if (t > 5.980948825)
			{
				posV = new Vector3(285.5436f, 226.9446f, 0f);
			}
			if (t > 6.101993058)
			{
				posV = new Vector3(283.6752f, 229.4182f, 0f);
			}
			if (t > 6.210475439)
			{
				posV = new Vector3(283.6752f, 229.4182f, 0f);
			}
			if (t > 6.398940156)
			{
				posV = new Vector3(283.6752f, 229.4182f, 0f);
			}
			if (t > 6.547526534)
			{
				posV = new Vector3(282.4648f, 229.7208f, 0f);
			}
			if (t > 6.668681006)
			{
				posV = new Vector3(282.4648f, 230.0234f, 0f);
			}
			if (t > 6.824179255)
			{
				posV = new Vector3(281.557f, 230.326f, 0f);
			}
			if (t > 6.988914458)
			{
				posV = new Vector3(278.8336f, 229.4326f, 0f);
			}
			if (t > 7.128214253)
			{
				posV = new Vector3(278.531f, 229.4326f, 0f);
			}
			if (t > 7.28342605)
			{
				posV = new Vector3(277.3206f, 230.3404f, 0f);
			}
			if (t > 7.418838233)
			{
				posV = new Vector3(277.3206f, 230.3404f, 0f);
			}
			if (t > 7.626756025)
			{
				posV = new Vector3(276.7155f, 231.2482f, 0f);
			}
			if (t > 7.772857049)
			{
				posV = new Vector3(275.5051f, 232.1559f, 0f);
			}
			if (t > 7.943267513)
			{
				posV = new Vector3(275.5051f, 232.1559f, 0f);
			}
			if (t > 8.106920351)
			{
				posV = new Vector3(275.5051f, 232.1559f, 0f);
			}
			if (t > 8.272002785)
			{
				posV = new Vector3(275.5051f, 232.1559f, 0f);
			}
			if (t > 8.418336818)
			{
				posV = new Vector3(275.2025f, 233.0637f, 0f);
			}
			if (t > 8.612547548)
			{
				posV = new Vector3(275.2025f, 233.0637f, 0f);
			}
			if (t > 8.820750853)
			{
				posV = new Vector3(273.9921f, 233.6689f, 0f);
			}
			if (t > 8.979354889)
			{
				posV = new Vector3(273.3869f, 234.8793f, 0f);
			}
			if (t > 9.139597767)
			{
				posV = new Vector3(274.2803f, 236.0897f, 0f);
			}
			if (t > 9.318517275)
			{
				posV = new Vector3(274.2803f, 237.3001f, 0f);
			}
			if (t > 9.480286301)
			{
				posV = new Vector3(274.2803f, 237.3001f, 0f);
			}
			if (t > 9.726428076)
			{
				posV = new Vector3(271.8595f, 237.0119f, 0f);
			}
			if (t > 9.963017448)
			{
				posV = new Vector3(271.8595f, 237.0119f, 0f);
			}
			if (t > 10.160453243)
			{
				posV = new Vector3(273.9441f, 238.5249f, 0f);
			}
			if (t > 10.340600588)
			{
				posV = new Vector3(274.5397f, 240.9456f, 0f);
			}
			if (t > 10.504874547)
			{
				posV = new Vector3(274.5397f, 240.9456f, 0f);
			}
			if (t > 10.64550279)
			{
				posV = new Vector3(275.1353f, 242.156f, 0f);
			}
			if (t > 10.798992039)
			{
				posV = new Vector3(275.1353f, 240.9648f, 0f);
			}
			if (t > 10.973315172)
			{
				posV = new Vector3(274.5301f, 239.1781f, 0f);
			}
			if (t > 11.196560594)
			{
				posV = new Vector3(274.5301f, 239.1781f, 0f);
			}
			if (t > 11.370581839)
			{
				posV = new Vector3(275.1256f, 240.9937f, 0f);
			}
			if (t > 11.582100017)
			{
				posV = new Vector3(274.5204f, 241.5989f, 0f);
			}
			// The keys at 11.7808036, 11.956785904, 12.160139972 and 12.357137259 all repeat
			// (274.5204, 241.5989) from 11.582100017. The button stays still for about 0.98 s,
			// until 12.565129798 moves it to (274.2179, 242.5067).
			if (t > 11.7808036)
			{
				posV = new Vector3(274.5204f, 241.5989f, 0f);
			}
			if (t > 11.956785904)
			{
				posV = new Vector3(274.5204f, 241.5989f, 0f);
			}
			if (t > 12.160139972)
			{
				posV = new Vector3(274.5204f, 241.5989f, 0f);
			}
			if (t > 12.357137259)
			{
				posV = new Vector3(274.5204f, 241.5989f, 0f);
			}
			if (t > 12.565129798)
			{
				posV = new Vector3(274.2179f, 242.5067f, 0f);
			}
			if (t > 12.79641693)
			{
				posV = new Vector3(273.9153f, 243.1118f, 0f);
			}
			if (t > 12.951352441)
			{
				posV = new Vector3(273.9153f, 243.1118f, 0f);
			}
			if (t > 13.131846959)
			{
				posV = new Vector3(273.9153f, 243.1118f, 0f);
			}
			if (t > 13.324721544)
			{
				posV = new Vector3(273.6127f, 243.4144f, 0f);
			}
			if (t > 13.546730699)
			{
				posV = new Vector3(272.7049f, 244.3222f, 0f);
			}
			if (t > 13.696680171)
			{
				posV = new Vector3(271.4945f, 245.5326f, 0f);
			}
			if (t > 13.831839778)
			{
				posV = new Vector3(271.4945f, 245.5326f, 0f);
			}
			if (t > 13.996363498)
			{
				posV = new Vector3(271.4945f, 245.5326f, 0f);
			}
			if (t > 14.167158694)
			{
				posV = new Vector3(271.4945f, 245.8352f, 0f);
			}
			if (t > 14.391025751)
			{
				posV = new Vector3(270.8893f, 247.0456f, 0f);
			}
			if (t > 14.587572624)
			{
				posV = new Vector3(269.6789f, 248.8612f, 0f);
			}
			if (t > 14.824416362)
			{
				posV = new Vector3(269.6789f, 248.8612f, 0f);
			}
			if (t > 15.018039319)
			{
				posV = new Vector3(268.7711f, 249.769f, 0f);
			}
			if (t > 15.295847678)
			{
				posV = new Vector3(268.1659f, 250.9793f, 0f);
			}
			if (t > 15.536233937)
			{
				posV = new Vector3(268.1659f, 250.9793f, 0f);
			}
			if (t > 15.742209958)
			{
				posV = new Vector3(268.1659f, 250.9793f, 0f);
			}
			if (t > 16.062606281)
			{
				posV = new Vector3(268.1659f, 250.9793f, 0f);
			}
			if (t > 16.250367524)
			{
				posV = new Vector3(267.5607f, 252.4923f, 0f);
			}
			if (t > 16.503813544)
			{
				posV = new Vector3(265.4426f, 252.7949f, 0f);
			}
			if (t > 16.717744974)
			{
				posV = new Vector3(264.2322f, 253.4001f, 0f);
			}
			if (t > 16.910305741)
			{
				posV = new Vector3(266.9123f, 255.2157f, 0f);
			}
			if (t > 17.111901136)
			{
				posV = new Vector3(266.0045f, 254.3223f, 0f);
			}
			if (t > 17.356043885)
			{
				posV = new Vector3(264.7942f, 254.3319f, 0f);
			}
			if (t > 17.625452988)
			{
				posV = new Vector3(266.8787f, 254.9371f, 0f);
			}
			if (t > 17.926781701)
			{
				posV = new Vector3(266.8787f, 254.9371f, 0f);
			}
			if (t > 18.35813487)
			{
				posV = new Vector3(268.8f, 255.9025f, 0f);
			}
			if (t > 18.581837757)
			{
				posV = new Vector3(268.1948f, 258.0207f, 0f);
			}
			if (t > 18.941381461)
			{
				posV = new Vector3(270.2649f, 258.6835f, 0f);
			}
			if (t > 19.176110267)
			{
				posV = new Vector3(269.0545f, 259.8939f, 0f);
			}
			if (t > 19.408874839)
			{
				posV = new Vector3(267.8441f, 259.2983f, 0f);
			}
			if (t > 19.708953206)
			{
				posV = new Vector3(267.2293f, 259.9227f, 0f);
			}
			if (t > 20.100754019)
			{
				posV = new Vector3(267.8153f, 259.3656f, 0f);
			}
			if (t > 20.407378279)
			{
				posV = new Vector3(266.8931f, 260.917f, 0f);
			}
			if (t > 20.795846872)
			{
				posV = new Vector3(267.4551f, 258.597f, 0f);
			}
			// The key at 21.230012885, (268.5021, 256.9832), is followed by the key at 22f, so it
			// holds for about 0.77 s. That is one of the longest holds in sk5 while the button is
			// visible.
			if (t > 21.230012885)
			{
				posV = new Vector3(268.5021f, 256.9832f, 0f);
			}
			// The key at 22f, (266.9604, 261.6278), wins for t just past 22 through 23 inclusive,
			// a full second, because the only later test is the t > 23f hide.
			if (t > 22f)
			{
				posV = new Vector3(266.9604f, 261.6278f, 0f);
			}
			// sk5 hides only at its upper end. For t = 23.5, the key at 22f fires and is then
			// replaced here. At t of exactly 23f the strict > keeps (266.9604, 261.6278).
			if (t > 23f)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk6")
		{
			// sk6's first key, (423.8151, 87.7474), lasts about 0.08 s, until 46.281972119 shifts
			// x by only 0.16. At t of exactly 46.2, neither this key nor the t < 46.2 hide test
			// fires, so posV carries over.
			if (t > 46.2)
			{
				posV = new Vector3(423.8151f, 87.7474f, 0f);
			}
			if (t > 46.281972119)
			{
				posV = new Vector3(423.9766f, 87.7474f, 0f);
			}
			if (t > 46.389848509)
			{
				posV = new Vector3(425.7109f, 87.91146f, 0f);
			}
			if (t > 46.512332774)
			{
				posV = new Vector3(427.0912f, 86.75261f, 0f);
			}
			if (t > 46.664496453)
			{
				posV = new Vector3(431.1068f, 82.78386f, 0f);
			}
			if (t > 46.773256257)
			{
				posV = new Vector3(433.9037f, 81.07813f, 0f);
			}
			if (t > 46.84826642)
			{
				posV = new Vector3(439.0234f, 79.58594f, 0f);
			}
			if (t > 46.966037165)
			{
				posV = new Vector3(446.513f, 77.17448f, 0f);
			}
			if (t > 47.099881937)
			{
				posV = new Vector3(454.5755f, 75.41406f, 0f);
			}
			if (t > 47.224065011)
			{
				posV = new Vector3(459.8984f, 72.80209f, 0f);
			}
			if (t > 47.345082883)
			{
				posV = new Vector3(465.9401f, 71.04167f, 0f);
			}
			if (t > 47.448674639)
			{
				posV = new Vector3(470.3464f, 69.28386f, 0f);
			}
			if (t > 47.539775882)
			{
				posV = new Vector3(474.3516f, 68.21094f, 0f);
			}
			if (t > 47.675518716)
			{
				posV = new Vector3(474.1875f, 67.72656f, 0f);
			}
			if (t > 47.787279471)
			{
				posV = new Vector3(473.5313f, 65.46615f, 0f);
			}
			if (t > 47.887381604)
			{
				posV = new Vector3(474.0156f, 62.19011f, 0f);
			}
			// Example: t = 48.0 passes 47.887381604 but fails 48.00488033, so posV is (474.0156,
			// 62.19011). Between about 47.5 and 48.6 s, x stays near 472 to 476 while y falls from
			// about 68 to 43, so the button moves mostly along y.
			if (t > 48.00488033)
			{
				posV = new Vector3(472.8073f, 58.23177f, 0f);
			}
			if (t > 48.189232408)
			{
				posV = new Vector3(475.9375f, 52.90886f, 0f);
			}
			if (t > 48.296950505)
			{
				posV = new Vector3(475.0625f, 51.36719f, 0f);
			}
			if (t > 48.39684009)
			{
				posV = new Vector3(475.7083f, 48.27865f, 0f);
			}
			if (t > 48.498400768)
			{
				posV = new Vector3(476.2214f, 45.2474f, 0f);
			}
			if (t > 48.612758875)
			{
				posV = new Vector3(473.4323f, 43.14844f, 0f);
			}
			if (t > 48.737449823)
			{
				posV = new Vector3(473.4323f, 42.98698f, 0f);
			}
			if (t > 48.855046024)
			{
				posV = new Vector3(480.7865f, 39.53646f, 0f);
			}
			if (t > 48.963956488)
			{
				posV = new Vector3(496.3984f, 35.93229f, 0f);
			}
			if (t > 49.050265961)
			{
				posV = new Vector3(500.9141f, 33.97917f, 0f);
			}
			if (t > 49.213480707)
			{
				posV = new Vector3(511.8828f, 31.47656f, 0f);
			}
			if (t > 49.321362581)
			{
				posV = new Vector3(516.8932f, 29.80729f, 0f);
			}
			if (t > 49.421436827)
			{
				posV = new Vector3(523.7578f, 27.23177f, 0f);
			}
			if (t > 49.515274718)
			{
				posV = new Vector3(529.5547f, 25.36458f, 0f);
			}
			if (t > 49.615189192)
			{
				posV = new Vector3(537.1849f, 24.02344f, 0f);
			}
			if (t > 49.71461518)
			{
				posV = new Vector3(545.0287f, 22.70833f, 0f);
			}
			if (t > 49.812806773)
			{
				posV = new Vector3(560.3776f, 20.68229f, 0f);
			}
			if (t > 49.906256601)
			{
				posV = new Vector3(564.7318f, 18.85938f, 0f);
			}
			if (t > 50.006100655)
			{
				posV = new Vector3(571.2526f, 18.15104f, 0f);
			}
			if (t > 50.140537388)
			{
				posV = new Vector3(590.3047f, 17.85156f, 0f);
			}
			if (t > 50.282309001)
			{
				posV = new Vector3(614.3047f, 9.255209f, 0f);
			}
			if (t > 50.374271524)
			{
				posV = new Vector3(614.6276f, 9.09375f, 0f);
			}
			if (t > 50.479941379)
			{
				posV = new Vector3(623.2266f, 7.15625f, 0f);
			}
			if (t > 50.581762949)
			{
				posV = new Vector3(634.1302f, 6.739583f, 0f);
			}
			if (t > 50.692206691)
			{
				posV = new Vector3(642.1849f, 7.440104f, 0f);
			}
			// The key at 50.780740196, (652.8776, 5.479167), is the last sk6 position the button
			// shows. It wins for t just past 50.780740196 through 50.8 inclusive, about 0.019 s.
			if (t > 50.780740196)
			{
				posV = new Vector3(652.8776f, 5.479167f, 0f);
			}
			// Any t that passes this t > 50.8 key also passes the t > 50.8 hide test below. So
			// (668.7214, 2.731771) is written and then replaced within the same call, and never
			// reaches the screen.
			if (t > 50.8)
			{
				posV = new Vector3(668.7214f, 2.731771f, 0f);
			}
			// sk6 uses 46.2 and 50.8 as hide bounds. For t = 51, every sk6 key fires in turn, and
			// this test replaces the final one with (20000, 20000).
			if (t < 46.2 || t > 50.8)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk7")
		{
			// sk7's first key, (595.2656, 152.6693), needs t > 0f and holds until 1.041180198. sk7
			// has no lower hide test, so at t ≤ 0 nothing here fires and the previous posV stays.
			if (t > 0f)
			{
				posV = new Vector3(595.2656f, 152.6693f, 0f);
			}
			// Through most of sk7, x rises a few units per key while y stays between about 149.5
			// and 165.3, so the button drifts right along a nearly level path. Example: t = 5
			// passes 4.933012998 but fails 5.06589619, so posV is (666.9427, 155.4297).
			if (t > 1.041180198)
			{
				posV = new Vector3(600.4636f, 152.3229f, 0f);
			}
			if (t > 1.330743958)
			{
				posV = new Vector3(606.0495f, 150.8594f, 0f);
			}
			if (t > 1.521482088)
			{
				posV = new Vector3(612.7891f, 149.5052f, 0f);
			}
			if (t > 1.695159914)
			{
				posV = new Vector3(620.4453f, 149.5964f, 0f);
			}
			if (t > 1.853491419)
			{
				posV = new Vector3(623.5131f, 150.4219f, 0f);
			}
			if (t > 2.027350489)
			{
				posV = new Vector3(626.0859f, 151.4531f, 0f);
			}
			if (t > 2.152249475)
			{
				posV = new Vector3(628.0234f, 151.9453f, 0f);
			}
			if (t > 2.292948401)
			{
				posV = new Vector3(629.3151f, 152.4375f, 0f);
			}
			if (t > 2.433586472)
			{
				posV = new Vector3(632.3099f, 151.9531f, 0f);
			}
			if (t > 2.557871849)
			{
				posV = new Vector3(635.5391f, 151.7943f, 0f);
			}
			if (t > 2.732021572)
			{
				posV = new Vector3(636.862f, 152.6146f, 0f);
			}
			if (t > 2.856162094)
			{
				posV = new Vector3(638.3151f, 153.763f, 0f);
			}
			if (t > 3.047902521)
			{
				posV = new Vector3(639.4584f, 154.5833f, 0f);
			}
			if (t > 3.180268101)
			{
				posV = new Vector3(642.0417f, 155.4037f, 0f);
			}
			if (t > 3.312455994)
			{
				posV = new Vector3(642.849f, 155.2422f, 0f);
			}
			if (t > 3.455530699)
			{
				posV = new Vector3(643.8177f, 155.4115f, 0f);
			}
			if (t > 3.573095862)
			{
				posV = new Vector3(646.724f, 155.0885f, 0f);
			}
			if (t > 3.721982682)
			{
				posV = new Vector3(648.3386f, 154.9323f, 0f);
			}
			if (t > 3.871775491)
			{
				posV = new Vector3(649.3386f, 155.0859f, 0f);
			}
			if (t > 4.021353409)
			{
				posV = new Vector3(649.9844f, 155.5807f, 0f);
			}
			if (t > 4.154195656)
			{
				posV = new Vector3(652.9219f, 155.4271f, 0f);
			}
			if (t > 4.269641447)
			{
				posV = new Vector3(652.9219f, 155.4323f, 0f);
			}
			if (t > 4.402645842)
			{
				posV = new Vector3(653.5677f, 155.6016f, 0f);
			}
			if (t > 4.527255654)
			{
				posV = new Vector3(656.6979f, 155.6094f, 0f);
			}
			if (t > 4.651466239)
			{
				posV = new Vector3(659.599f, 155.776f, 0f);
			}
			if (t > 4.792223557)
			{
				posV = new Vector3(662.6667f, 155.7787f, 0f);
			}
			if (t > 4.933012998)
			{
				posV = new Vector3(666.9427f, 155.4297f, 0f);
			}
			if (t > 5.06589619)
			{
				posV = new Vector3(670.0052f, 154.5938f, 0f);
			}
			if (t > 5.272819984)
			{
				posV = new Vector3(673.9115f, 155.7448f, 0f);
			}
			if (t > 5.397087327)
			{
				posV = new Vector3(675.7188f, 155.9115f, 0f);
			}
			if (t > 5.521869796)
			{
				posV = new Vector3(678.349f, 155.8984f, 0f);
			}
			if (t > 5.637349283)
			{
				posV = new Vector3(680.125f, 156.2292f, 0f);
			}
			if (t > 5.745115322)
			{
				posV = new Vector3(683.0261f, 157.2448f, 0f);
			}
			if (t > 5.869201892)
			{
				posV = new Vector3(684.9948f, 157.5729f, 0f);
			}
			if (t > 5.977097187)
			{
				posV = new Vector3(687.9636f, 157.0781f, 0f);
			}
			if (t > 6.101189622)
			{
				posV = new Vector3(689.7709f, 156.9193f, 0f);
			}
			if (t > 6.216715607)
			{
				posV = new Vector3(692.5625f, 156.5703f, 0f);
			}
			if (t > 6.332973862)
			{
				posV = new Vector3(694.1771f, 157.0651f, 0f);
			}
			if (t > 6.465873297)
			{
				posV = new Vector3(697.0469f, 157.737f, 0f);
			}
			if (t > 6.589991236)
			{
				posV = new Vector3(698.0156f, 157.9037f, 0f);
			}
			if (t > 6.706032563)
			{
				posV = new Vector3(700.1459f, 158.724f, 0f);
			}
			if (t > 6.830260275)
			{
				posV = new Vector3(700.1459f, 158.7266f, 0f);
			}
			if (t > 6.954199816)
			{
				posV = new Vector3(701.4375f, 159.5469f, 0f);
			}
			if (t > 7.086696951)
			{
				posV = new Vector3(702.9219f, 160.0547f, 0f);
			}
			if (t > 7.194779577)
			{
				posV = new Vector3(704.5365f, 160.0547f, 0f);
			}
			if (t > 7.304590581)
			{
				posV = new Vector3(707.9636f, 159.8516f, 0f);
			}
			if (t > 7.429119386)
			{
				posV = new Vector3(708.7709f, 159.6901f, 0f);
			}
			if (t > 7.562254862)
			{
				posV = new Vector3(712f, 159.3672f, 0f);
			}
			if (t > 7.687598027)
			{
				posV = new Vector3(713.4844f, 159.2083f, 0f);
			}
			if (t > 7.795353182)
			{
				posV = new Vector3(715.7969f, 158.9922f, 0f);
			}
			if (t > 7.903947052)
			{
				posV = new Vector3(716.9271f, 159.3203f, 0f);
			}
			if (t > 8.020055589)
			{
				posV = new Vector3(720.2656f, 159.487f, 0f);
			}
			if (t > 8.128670596)
			{
				posV = new Vector3(720.4271f, 159.651f, 0f);
			}
			if (t > 8.247232825)
			{
				posV = new Vector3(721.4271f, 159.8151f, 0f);
			}
			if (t > 8.345333093)
			{
				posV = new Vector3(722.8802f, 160.1432f, 0f);
			}
			if (t > 8.453964012)
			{
				posV = new Vector3(724.3646f, 160.4714f, 0f);
			}
			if (t > 8.562161938)
			{
				posV = new Vector3(724.849f, 160.4714f, 0f);
			}
			if (t > 8.670182991)
			{
				posV = new Vector3(727.0104f, 160.6354f, 0f);
			}
			if (t > 8.803944407)
			{
				posV = new Vector3(727.1719f, 160.6406f, 0f);
			}
			if (t > 8.91235787)
			{
				posV = new Vector3(728.8177f, 161.1484f, 0f);
			}
			if (t > 9.045426062)
			{
				posV = new Vector3(730.2709f, 161.6406f, 0f);
			}
			if (t > 9.170266395)
			{
				posV = new Vector3(730.7552f, 161.8073f, 0f);
			}
			if (t > 9.304410084)
			{
				posV = new Vector3(733.3854f, 162.1354f, 0f);
			}
			if (t > 9.429081048)
			{
				posV = new Vector3(735.474f, 161.9609f, 0f);
			}
			if (t > 9.562340683)
			{
				posV = new Vector3(737.1511f, 161.7865f, 0f);
			}
			if (t > 9.67076748)
			{
				posV = new Vector3(739.5938f, 161.4349f, 0f);
			}
			if (t > 9.803785349)
			{
				posV = new Vector3(740.5625f, 161.6016f, 0f);
			}
			if (t > 9.920459211)
			{
				posV = new Vector3(743.0781f, 161.4401f, 0f);
			}
			if (t > 10.054211919)
			{
				posV = new Vector3(744.2084f, 161.2787f, 0f);
			}
			if (t > 10.170695304)
			{
				posV = new Vector3(745.8229f, 161.2787f, 0f);
			}
			if (t > 10.304272453)
			{
				posV = new Vector3(746.3073f, 161.1172f, 0f);
			}
			if (t > 10.429755479)
			{
				posV = new Vector3(748.4688f, 161.4453f, 0f);
			}
			if (t > 10.546021903)
			{
				posV = new Vector3(749.599f, 161.2839f, 0f);
			}
			if (t > 10.721075238)
			{
				posV = new Vector3(751.4636f, 161.776f, 0f);
			}
			if (t > 10.85402325)
			{
				posV = new Vector3(752.4323f, 162.4349f, 0f);
			}
			if (t > 10.988038732)
			{
				posV = new Vector3(753.5938f, 162.599f, 0f);
			}
			if (t > 11.129547321)
			{
				posV = new Vector3(755.2084f, 162.9271f, 0f);
			}
			if (t > 11.413411005)
			{
				posV = new Vector3(755.8542f, 163.2552f, 0f);
			}
			if (t > 11.537699199)
			{
				posV = new Vector3(757.974f, 163.763f, 0f);
			}
			if (t > 11.712941782)
			{
				posV = new Vector3(762.4531f, 163.6016f, 0f);
			}
			if (t > 11.864663545)
			{
				posV = new Vector3(764.7448f, 163.2787f, 0f);
			}
			if (t > 11.995478675)
			{
				posV = new Vector3(767.2292f, 162.7787f, 0f);
			}
			if (t > 12.203586897)
			{
				posV = new Vector3(770.8125f, 163.2734f, 0f);
			}
			if (t > 12.403996434)
			{
				posV = new Vector3(773.0651f, 164.5964f, 0f);
			}
			if (t > 12.612159456)
			{
				posV = new Vector3(773.8724f, 164.599f, 0f);
			}
			if (t > 12.796340032)
			{
				posV = new Vector3(775.9037f, 165.2552f, 0f);
			}
			if (t > 12.970735986)
			{
				posV = new Vector3(777.1953f, 165.2578f, 0f);
			}
			if (t > 13.153809181)
			{
				posV = new Vector3(778.8099f, 164.7734f, 0f);
			}
			if (t > 13.329569506)
			{
				posV = new Vector3(780.6745f, 164.263f, 0f);
			}
			if (t > 13.488492973)
			{
				posV = new Vector3(781.8672f, 164.0755f, 0f);
			}
			if (t > 13.679569654)
			{
				posV = new Vector3(783.5703f, 163.7526f, 0f);
			}
			if (t > 13.879534223)
			{
				posV = new Vector3(783.2318f, 162.138f, 0f);
			}
			if (t > 14.054854506)
			{
				posV = new Vector3(784.5859f, 162.4662f, 0f);
			}
			if (t > 14.230447405)
			{
				posV = new Vector3(785.2318f, 162.6302f, 0f);
			}
			if (t > 14.43013997)
			{
				posV = new Vector3(787.8151f, 162.7943f, 0f);
			}
			if (t > 14.63734994)
			{
				posV = new Vector3(789.9141f, 162.3099f, 0f);
			}
			if (t > 14.804984484)
			{
				posV = new Vector3(791.3672f, 161.9896f, 0f);
			}
			if (t > 15.021587036)
			{
				posV = new Vector3(792.6589f, 162.1589f, 0f);
			}
			if (t > 15.221650413)
			{
				posV = new Vector3(794.112f, 162.1589f, 0f);
			}
			if (t > 15.421557587)
			{
				posV = new Vector3(795.7266f, 162.487f, 0f);
			}
			if (t > 15.595916004)
			{
				posV = new Vector3(797.5339f, 162.9792f, 0f);
			}
			if (t > 15.772867164)
			{
				posV = new Vector3(801.4297f, 163.1432f, 0f);
			}
			if (t > 16.063532852)
			{
				posV = new Vector3(803.3672f, 163.1432f, 0f);
			}
			if (t > 16.25536514)
			{
				posV = new Vector3(804.8516f, 162.8203f, 0f);
			}
			if (t > 16.429673297)
			{
				posV = new Vector3(806.3047f, 162.013f, 0f);
			}
			if (t > 16.645971729)
			{
				posV = new Vector3(807.4349f, 162.3412f, 0f);
			}
			if (t > 16.874071735)
			{
				posV = new Vector3(808.2422f, 162.3412f, 0f);
			}
			if (t > 17.082404941)
			{
				posV = new Vector3(809.3724f, 162.8333f, 0f);
			}
			if (t > 17.282635254)
			{
				posV = new Vector3(810.6641f, 163.4896f, 0f);
			}
			// The key at 17.846550976 follows 17.282635254 after about 0.56 s and moves x back
			// from 810.6641 to 806.987, with y dropping to 161.3828. It is the only step in this
			// late part of sk7 where x falls by more than 3 units.
			if (t > 17.846550976)
			{
				posV = new Vector3(806.987f, 161.3828f, 0f);
			}
			if (t > 18.144481999)
			{
				posV = new Vector3(807.7943f, 161.5469f, 0f);
			}
			if (t > 18.360048252)
			{
				posV = new Vector3(810.2787f, 162.0391f, 0f);
			}
			if (t > 18.570034843)
			{
				posV = new Vector3(811.4401f, 162.3672f, 0f);
			}
			if (t > 18.802655482)
			{
				posV = new Vector3(813.0547f, 163.0234f, 0f);
			}
			if (t > 19.034596769)
			{
				posV = new Vector3(814.0234f, 163.3516f, 0f);
			}
			if (t > 19.20843368)
			{
				posV = new Vector3(816.7006f, 163.6797f, 0f);
			}
			if (t > 19.399254203)
			{
				posV = new Vector3(818.5391f, 164.1771f, 0f);
			}
			// sk7's last key, (820.3073, 165.1719), wins for t just past 19.64827007 through 20
			// inclusive, about 0.35 s.
			if (t > 19.64827007)
			{
				posV = new Vector3(820.3073f, 165.1719f, 0f);
			}
			// sk7 hides only after 20f. For t = 20.5, the key at 19.64827007 fires and is then
			// replaced here. For negative t, nothing in the branch fires at all.
			if (t > 20f)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		else if (vPlayer.Instance.videoToPlayMobese == "sk8")
		{
			// sk8 has five keys spanning 32.5 to 33.5 s, the shortest branch here. The first key,
			// (974.1146, 218.8359), holds until 32.845858678. At t of exactly 32.5, neither this
			// key nor the t < 32.5 hide test fires, so posV carries over.
			if (t > 32.5)
			{
				posV = new Vector3(974.1146f, 218.8359f, 0f);
			}
			if (t > 32.845858678)
			{
				posV = new Vector3(968.9766f, 221.7656f, 0f);
			}
			if (t > 33.144284275)
			{
				posV = new Vector3(963.6927f, 225.4662f, 0f);
			}
			if (t > 33.377359257)
			{
				posV = new Vector3(957.8854f, 228.5912f, 0f);
			}
			// The key at 33.412217296 follows 33.377359257 by only 0.034858039 s. After it,
			// (951.9323, 230.3516) holds through 33.5 inclusive, about 0.09 s.
			if (t > 33.412217296)
			{
				posV = new Vector3(951.9323f, 230.3516f, 0f);
			}
			// For t = 33.6, the key at 33.412217296 fires and is then replaced here because t >
			// 33.5. For t = 10, no sk8 key fires, and this test alone sets the hidden position.
			if (t < 32.5 || t > 33.5)
			{
				posV = new Vector3(20000f, 20000f, 0f);
			}
		}
		// Screen.width is an int, and dividing it by the float 1136f gives a float ratio, so a key
		// x of 568 becomes half of Screen.width. At a width of 2272 the ratio is 2, and the s1 key
		// (387.7375, 245.1003) scales to x = 775.475 and y = 490.2006 before the vertical shift.
		float scale = Screen.width / 1136f;
		// At width 1000 the strip is 562.5 tall.
		float videoHeight = (Screen.width / 16f) * 9;
		// offsetY is half the height left over after a strip 9/16 of the width tall. At 2272 ×
		// 1400 the strip is 1278 tall, so offsetY is 61 and the example y becomes 551.2006. On a
		// screen wider than 16:9, such as 2272 × 1000, offsetY is -139, and every scaled y is
		// reduced by 139.
		float offsetY = (Screen.height - videoHeight) / 2f;
		// y is scaled by the width ratio too, then shifted by offsetY, so a key's y is measured
		// from the bottom of the 16:9 strip. Hidden keys at 20000 scale up as well and stay off
		// screen.
		// The scaled position goes to a local, so posV keeps the key for a call that matches none.
		Vector3 pos = new Vector3(posV.x * scale, posV.y * scale + offsetY, 0f);
		// Runs on every call, logging the final position and offsetY to the Unity console. With
		// the 2272 × 1400 example, it reports pos (775.475, 551.2006, 0) in Vector3.ToString's
		// format, followed by diff:61.
		Debug.Log(pos.ToString() + " diff:" + offsetY);
		// Transform.position sets btnTrue's world-space position directly. Any previous z is
		// replaced by 0. With the example, the button lands at (775.475, 551.2006, 0). With a
		// hidden key it lands at 20000 × scale on both axes, plus offsetY on y.
		btnTrue.transform.position = pos;
	}
}
