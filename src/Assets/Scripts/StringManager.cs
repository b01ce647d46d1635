/*
 * Holds every line of dialogue, menu label, prompt and credits text as strings keyed by
 * identifier, and hands them out through one shared component. The constructor gives each instance
 * an empty Hashtable, Awake fills it through populateStringTable and then publishes the instance
 * in a static field, and getInstance builds a new GameObject carrying the component when no
 * instance has been published yet. Lookups go through getString, which reads the table directly.
 * Because populateStringTable and getString are virtual, a subclass can supply or resolve a
 * different set of strings while getInstance and Awake stay unchanged.
 */
using System.Collections;
using UnityEngine;
using System;

/// <summary>
/// Serializable has no effect on the string data because the table is filled in code on every Awake
/// rather than restored from a scene or prefab.
/// </summary>
[Serializable]
public class StringManager : MonoBehaviour
{
    /// <summary>
    /// Shared by every caller of getInstance; it stays null until the first Awake finishes, and
    /// each later Awake overwrites it, so the most recently awakened instance wins.
    /// </summary>
    [NonSerialized]
    protected static StringManager ms_kInstance;    

    /// <summary>
    /// Keys are string identifiers and values are the display text; Hashtable compares string keys
    /// case-sensitively and ordinally, so an identifier must match exactly, including letter case
    /// and zero padding such as "010" versus "10".
    /// </summary>
    protected Hashtable m_kStringTable;

    /// <summary>
    /// Creating the table here rather than in Awake means it exists before Awake runs, so
    /// populateStringTable never writes into a null table even when a subclass calls it early.
    /// </summary>
    public StringManager ()
    {
        // Each instance gets its own table; two instances therefore never share entries, and only
        // the one stored in ms_kInstance is reached through getInstance.
        m_kStringTable = new Hashtable();
    }

    /// <summary>
    /// Unity calls this once when the component is created or its object is loaded; it runs
    /// synchronously inside AddComponent, which is what lets getInstance return a filled instance
    /// straight away.
    /// </summary>
    public virtual void Awake()
    {
        // A second instance is reported, not rejected: the method carries on and the newer
        // instance replaces the older one as the shared instance.
        if (StringManager.ms_kInstance != null)
        {
            // Only a log message; nothing is destroyed and no exception is thrown, so the game
            // keeps running with whichever instance awoke last.
            Debug.LogError("Multiple instances of StringManager created!");
        } //if
        // The table is filled before the instance is published, so anything that obtains the
        // instance through getInstance already sees every entry.
        populateStringTable();
        // Setting the field last keeps a half-filled table from ever being visible through
        // getInstance.
        ms_kInstance = this;
    }

    /// <summary>
    /// Returns the text stored for sStringId, for example getString("MMSG_PCMM_PC05") gives "Quit";
    /// an identifier with no entry yields null instead of throwing, because the Hashtable indexer
    /// returns null for a missing key and casting null to String stays null.
    /// </summary>
    public virtual String getString(String sStringId)
    {
        // The explicit cast succeeds for every entry because populateStringTable stores only
        // strings; a null sStringId makes the Hashtable indexer throw ArgumentNullException.
        return (String)m_kStringTable[sStringId];
    }

    /// <summary>
    /// Writes each entry through the indexer, which adds a new key or replaces the value of an
    /// existing one, so if an identifier appeared twice the later line would silently win; an
    /// override that replaces this method supplies the whole set unless it also calls the base
    /// version.
    /// </summary>
    protected virtual void populateStringTable()
    {
        // Identifiers are built from an uppercase prefix, a scene segment, a sequence number and a
        // trailing letter; within a scene the sequence numbers step by ten, for example 10, 20,
        // 30, leaving room to insert lines without renumbering.
        m_kStringTable["CSG_S10_10M"] = "Hey! Are you guys ready back there?";
        m_kStringTable["CSG_S10_20D"] = "Not yet.";
        m_kStringTable["CSG_S10_30M"] = "Well, you'd better GET ready. They're here.";
        m_kStringTable["CSG_S10_40D"] = "WHAT? MAKEUP, get over here and finish up the sheep!";
        m_kStringTable["CSG_S10_50D"] = "Harry, the buffet table will still be there after the show. Get back in the lighting booth!";
        m_kStringTable["CSG_S10_60D"] = "Malka, you'd better get out there and stall.";
        m_kStringTable["CSG_S10_70M"] = "Uh... What should I tell them?";
        m_kStringTable["CSG_S10_80D"] = "How should I know? Help them get the game set up on their computer, or something.";
        m_kStringTable["CSG_S10_90M"] = "WHAT? ME? I don't know ANYTHING about-";
        m_kStringTable["CSG_S10_100D"] = "Malka, get OUT there. NOW.";
        m_kStringTable["CSG_S10_110M"] = "Uh...";
        m_kStringTable["CSG_S10_120M"] = "Hi!";
        m_kStringTable["CSG_S10_130M"] = "My name is Malka Lazarovich,";
        m_kStringTable["CSG_S10_140M"] = "and I play the character of Violet in tonight's production.";
        m_kStringTable["CSG_S10_150M"] = "But before we get started...";
        m_kStringTable["CSG_S10_160M"] = "...apparently...";
        m_kStringTable["CSG_S10_170M"] = "I'm going to help you set up the game on your computer.";
        // A new scene segment restarts the sequence at 10, so the scene segment plus the sequence
        // number together keep each identifier unique.
        m_kStringTable["CSG_S20_10M"] = "So...";
        m_kStringTable["CSG_S20_20M"] = "Let's start with subtitles!";
        m_kStringTable["CSG_S20_30M"] = "I know all about subtitles!";
        m_kStringTable["CSG_S20_40M"] = "Can you make out what I've been saying,";
        m_kStringTable["CSG_S20_50M"] = "or do you need subtitles turned on?";
        // The same text can sit under several identifiers, as "*sigh*" does here and in later
        // scenes; each occurrence is a separate entry and changing one leaves the others
        // untouched.
        m_kStringTable["CSG_S30_10M"] = "*sigh*";
        m_kStringTable["CSG_S30_20M"] = "I really wish you wouldn't.";
        m_kStringTable["CSG_S30_30M"] = "Do you have any idea how distracting it is to have these letters floating here";
        m_kStringTable["CSG_S30_40M"] = "in front of me while I'm trying to act?";
        // Letters at the end of an identifier are part of the key, so "CSG_S30_50D" and
        // "CSG_S30_50M" would be two different entries.
        m_kStringTable["CSG_S30_50D"] = "Malka, knock it off!";
        m_kStringTable["CSG_S30_60M"] = "I know, I know.";
        m_kStringTable["CSG_S30_70M"] = "The customer is always right.";
        m_kStringTable["CSG_S30_80M"] = "And... is... potentially hearing impared.";
        m_kStringTable["CSG_S30_90M"] = "Sorry about that.";
        m_kStringTable["CSG_S40_10M"] = "Awesome!";
        m_kStringTable["CSG_S50_10M"] = "Let's move on to... uh... screen shape?";
        m_kStringTable["CSG_S50_20M"] = "I don't really know what you call it.";
        m_kStringTable["CSG_S60_10M"] = "What comes next?";
        m_kStringTable["CSG_S60_20D"] = "Full screen anti-aliasing.";
        m_kStringTable["CSG_S60_30M"] = "What the hell's that?";
        m_kStringTable["CSG_S60_40D"] = "We're BUSY back here, Malka.";
        m_kStringTable["CSG_S60_50D"] = "Just tell them it means image quality.";
        m_kStringTable["CSG_S60_60M"] = "Ooookay.";
        m_kStringTable["CSG_S60_70M"] = "Choose your IMAGE QUALITY!";
        m_kStringTable["CSG_S60_80M"] = "I think higher quality gives you better graphics, but choppier animation.";
        m_kStringTable["CSG_S60_90M"] = "Or something.";
        m_kStringTable["CSG_S70_10M"] = "Okay, so one last thing.";
        m_kStringTable["CSG_S70_20M"] = "If there are any,";
        m_kStringTable["CSG_S70_30M"] = "you know,";
        m_kStringTable["CSG_S70_40M"] = "computer people out there in the audience,";
        m_kStringTable["CSG_S70_50M"] = "here's your chance to adjust some more advanced options.";
        m_kStringTable["CSG_S70_60M"] = "The rest of you can skip this part.";
        m_kStringTable["CSG_S80_10M"] = "Well, I hope that stupid sheep is ready,";
        m_kStringTable["CSG_S80_20M"] = "'cause that's all I got.";
        m_kStringTable["CSG_S80_30M"] = "See you soon, everybody!";
        // This group pads sequence numbers to three digits, so its keys read "010", "020" and so
        // on, unlike the unpadded numbers above; a lookup must use the padding exactly as written
        // here.
        m_kStringTable["ISG_S10_010S"] = "Good evening, ladies and gentlemen,";
        m_kStringTable["ISG_S10_020S"] = "and welcome to tonight's presentation of Bleating Sheep Theater.";
        m_kStringTable["ISG_S10_030S"] = "Any questions before we get started?";
        m_kStringTable["ISG_S20_010S"] = "Ah, I see we have someone new in the audience this evening!";
        m_kStringTable["ISG_S20_020S"] = "You want to know about this little enterprise of ours?";
        m_kStringTable["ISG_S20_030S"] = "Well, think of each production of Bleating Sheep Theater as sort of a short-form interactive narrative.";
        m_kStringTable["ISG_S20_040S"] = "Well, not much of a narrative, really.";
        m_kStringTable["ISG_S20_050S"] = "Our writers aren't all that great, to be frank.";
        m_kStringTable["ISG_S20_060S"] = "Maybe what we do is more like an interactive comedy sketch.";
        m_kStringTable["ISG_S20_070S"] = "Well, not really a comedy, actually, since it's never yet once managed to be funny.";
        m_kStringTable["ISG_S20_080S"] = "For that matter, it's not really all that interactive, either.";
        m_kStringTable["ISG_S20_090S"] = "There's sort of the ILLUSION of interactivity, but --";
        m_kStringTable["ISG_S20_100S"] = "Actually, let's not go there.";
        m_kStringTable["ISG_S20_110S"] = "So, to sum up:";
        m_kStringTable["ISG_S20_120S"] = "A quasi-interactive, unfunny comedy sketch.";
        m_kStringTable["ISG_S20_130S"] = "Except not even a sketch, because there are no drawing tools involved.";
        m_kStringTable["ISG_S20_140S"] = "*sigh* They always make me do that joke.";
        m_kStringTable["ISG_S20_150S"] = "But -- long-winded! That we are, and without question!";
        m_kStringTable["ISG_S20_160S"] = "So, what is Bleating Sheep Theater, you ask?";
        m_kStringTable["ISG_S20_170S"] = "Answer: long-winded!";
        m_kStringTable["ISG_S30_010S"] = "Who am I?";
        m_kStringTable["ISG_S30_020S"] = "Isn't it obvious?";
        m_kStringTable["ISG_S30_030S"] = "This is Bleating Sheep Theater.";
        m_kStringTable["ISG_S30_040S"] = "Which is a Bleating Sheep Production.";
        m_kStringTable["ISG_S30_050S"] = "I'm the Bleating Sheep, of course. That was a silly question.";
        m_kStringTable["ISG_S40_010S"] = "All right, let's move along.";
        m_kStringTable["ISG_S40_020S"] = "I'll just read you folks this introduction card, here...";
        m_kStringTable["ISG_S40_030S"] = "*ahem*";
        m_kStringTable["ISG_S40_040S"] = "Tonight's presentation of Bleating Sheep Theater will attempt to";
        m_kStringTable["ISG_S40_050S"] = "address a question that has baffled humanity through the ages...";
        m_kStringTable["ISG_S40_060S"] = "a question of divine proportions...";
        m_kStringTable["ISG_S40_070S"] = "(I'm starting to get a sinking feeling here, folks.)";
        m_kStringTable["ISG_S40_080S"] = "Specifically, what happens when-";
        m_kStringTable["ISG_S40_090S"] = "You guys aren't serious about this, are you?";
        m_kStringTable["ISG_S40_100S"] = "They ARE serious about this.";
        m_kStringTable["ISG_S40_110S"] = "Okay. Here goes.";
        m_kStringTable["ISG_S40_120S"] = "...a question of divine proportions...";
        m_kStringTable["ISG_S40_130S"] = "Specifically, what happens when God tries to pick up a chick in a bar?";
        m_kStringTable["ISG_S40_140S"] = "Listen, don't blame me, folks. I don't write 'em; I just introduce 'em.";
        m_kStringTable["ISG_S40_150S"] = "Still, the more, uh, theologically sensitive of you in the audience may want to sit this one out.";
        m_kStringTable["ISG_S50_010S"] = "Well, if you're sure.";
        m_kStringTable["ISG_S50_020S"] = "And now, ladies and gentlemen,";
        // Numbers between the tens, such as 023 and 026 after 020, are plain parts of the
        // identifier; the table keeps no order, so the gap-free numbering carries no meaning in
        // the lookup itself.
        m_kStringTable["ISG_S50_023S"] = "Bleating Sheep Theater,";
        m_kStringTable["ISG_S50_026S"] = "uh, proudly presents...";
        m_kStringTable["ISG_S50_030S"] = "``Drinking With God!``";
        m_kStringTable["ISG_S50_040S"] = "After this word from our sponser!";
        m_kStringTable["ISG_S60_010S"] = "Certainly that's your perogative. And I don't really blame you.";
        m_kStringTable["ISG_S60_020S"] = "Though there are, of course, no ticket refunds.";
        m_kStringTable["ISG_S60_030S"] = "Okay, back to the Main Menu with you!";
        // This group uses four-digit scene segments with three-digit sequence numbers, as in
        // "S0000_010", so a key from this group has two zero-padded numeric parts.
        m_kStringTable["FSG_S0000_010M"] = "*sigh*";
        m_kStringTable["FSG_S0000_020G"] = "Come here often?";
        m_kStringTable["FSG_S0010_010M"] = "Often enough, not that it's any business of yours.";
        m_kStringTable["FSG_S0010_020M"] = "Who's asking?";
        m_kStringTable["FSG_S0020_010M"] = "Not really.";
        m_kStringTable["FSG_S0020_020M"] = "Now I remember why...";
        m_kStringTable["FSG_S0020_030M"] = "Too much riffraff.";
        m_kStringTable["FSG_S0020_040M"] = "Why are you bothering me?";
        m_kStringTable["FSG_S0020_050G"] = "Because that's what people do in bars.";
        m_kStringTable["FSG_S0030_010M"] = "What's it to you?";
        m_kStringTable["FSG_S0030_020G"] = "I've had my eye on you for a while, Violet.";
        m_kStringTable["FSG_S0040_010G"] = "Allow me to introduce myself.";
        m_kStringTable["FSG_S0040_020G"] = "I...";
        m_kStringTable["FSG_S0040_030G"] = "...am God.";
        m_kStringTable["FSG_S0040_040G"] = "Perhaps you've heard of me.";
        m_kStringTable["FSG_S0050_010M"] = "I think so.";
        m_kStringTable["FSG_S0050_020M"] = "Didn't you write a Book or something?";
        // Trailing spaces, here after "A book?", are kept exactly as typed and returned by
        // getString unchanged.
        m_kStringTable["FSG_S0050_030G"] = "A book? ";
        m_kStringTable["FSG_S0050_040G"] = "No, not that I can recall.";
        m_kStringTable["FSG_S0050_050G"] = "You must be thinking of someone else.";
        m_kStringTable["FSG_S0050_060M"] = "I could have sworn I heard somewhere";
        m_kStringTable["FSG_S0050_070M"] = "that someone called God wrote a Book.";
        m_kStringTable["FSG_S0050_080M"] = "Are you going to tell me that it was some other God?";
        m_kStringTable["FSG_S0050_090G"] = "Listen, kiddo.";
        m_kStringTable["FSG_S0050_100G"] = "I created the entire universe.";
        m_kStringTable["FSG_S0050_110G"] = "Why would I need to write a book?";
        m_kStringTable["FSG_S0050_120M"] = "I don't know,";
        m_kStringTable["FSG_S0050_125M"] = "but they always told me you wrote a Book.";
        m_kStringTable["FSG_S0050_130M"] = "Or maybe it was two Books. Some people said it was two Books.";
        m_kStringTable["FSG_S0050_140G"] = "There is no book.";
        m_kStringTable["FSG_S0050_150G"] = "Can we maybe move on?";
        m_kStringTable["FSG_S0060_010M"] = "Am I supposed to be impressed?";
        m_kStringTable["FSG_S0060_020G"] = "Well, most people would be.";
        m_kStringTable["FSG_S0060_030G"] = "Not many chicks tend to be picked up in bars by the Almighty Creator of the Universe.";
        // Doubled backticks are stored as literal characters; the table applies no formatting, so
        // any quote rendering happens wherever the returned text is displayed.
        m_kStringTable["FSG_S0070_010M"] = "Not many ``chicks`` get run over by the subway, either,";
        m_kStringTable["FSG_S0070_020M"] = "but I don't see any of them complaining.";
        m_kStringTable["FSG_S0080_010M"] = "Why am I always the lucky one?";
        m_kStringTable["FSG_S0090_010G"] = "Okay, listen.";
        m_kStringTable["FSG_S0090_020G"] = "Like I just said, I CREATED THE UNIVERSE.";
        m_kStringTable["FSG_S0090_030G"] = "My word is as deed.";
        m_kStringTable["FSG_S0090_040G"] = "And my thought is as word.";
        m_kStringTable["FSG_S0090_050G"] = "Therefore, my THOUGHT is as deed.";
        // Lines that continue a sentence are split across consecutive identifiers, so changing one
        // half without the other can leave a sentence broken when they are shown in sequence.
        m_kStringTable["FSG_S0090_060M"] = "Okay, at least your grasp of hypothetical syllogism ";
        m_kStringTable["FSG_S0090_070M"] = "is stronger than the last guy's.";
        m_kStringTable["FSG_S0090_080M"] = "I have to admit that propositional logic turns me on a little.";
        m_kStringTable["FSG_S0090_090G"] = "My grasp of hypothetical syllogism?";
        m_kStringTable["FSG_S0090_100G"] = "Violet, perhaps you're not paying attention.";
        m_kStringTable["FSG_S0090_110G"] = "I'm OMNISCIENT. I INVENTED hypothetical syllogism.";
        m_kStringTable["FSG_S0090_120G"] = "I'm also really, really good in bed.";
        m_kStringTable["FSG_S0090_130G"] = "Just what exactly does it take to impress you?";
        m_kStringTable["FSG_S0090_140M"] = "*sigh*";
        m_kStringTable["FSG_S0100_010M"] = "Any particular god?";
        m_kStringTable["FSG_S0100_020M"] = "Or just god in general?";
        m_kStringTable["FSG_S0100_030G"] = "``Particular god?`` ``God in general?`` What are you talking about?";
        m_kStringTable["FSG_S0100_040G"] = "There's only one God, and that's me.";
        m_kStringTable["FSG_S0100_050M"] = "Ah. So the Judeo-Christian God, then.";
        m_kStringTable["FSG_S0100_060G"] = "No adjectives are necessary.";
        m_kStringTable["FSG_S0100_070G"] = "It's just God. Plain and simple.";
        m_kStringTable["FSG_S0100_080M"] = "Well, I'm glad we've got that cleared up.";
        m_kStringTable["FSG_S0100_090M"] = "Are you going to go away, now?";
        m_kStringTable["FSG_S0110_010M"] = "I guess maybe you have a point.";
        m_kStringTable["FSG_S0110_020M"] = "*sigh*";
        m_kStringTable["FSG_S0120_010G"] = "Would you permit me to make an observation?";
        m_kStringTable["FSG_S0130_010M"] = "Is there any way that I could stop you?";
        m_kStringTable["FSG_S0140_010M"] = "Sure, go ahead.";
        m_kStringTable["FSG_S0150_010M"] = "No. Go away.";
        m_kStringTable["FSG_S0160_010G"] = "I just wanted to say that you seem rather dejected, Violet.";
        m_kStringTable["FSG_S0160_020G"] = "I was wondering if there's anything that I can do to help.";
        m_kStringTable["FSG_S0160_030G"] = "Would you like to talk about whatever's troubling you?";
        m_kStringTable["FSG_S0170_010M"] = "You have some nerve, you know?";
        m_kStringTable["FSG_S0170_020M"] = "Who the hell do you think you are?";
        m_kStringTable["FSG_S0170_030M"] = "Just how clear do I have to make it that I'm not interested in talking to you?";
        m_kStringTable["FSG_S0180_010M"] = "I guess...";
        m_kStringTable["FSG_S0180_020M"] = "I mean, it's not like I have anyone else to talk about it with.";
        m_kStringTable["FSG_S0180_030M"] = "Why not you?";
        m_kStringTable["FSG_S0180_040M"] = "Well, it's my cat, you see. She died today.";
        m_kStringTable["FSG_S0180_050G"] = "I'm very sorry to hear that.";
        m_kStringTable["FSG_S0180_060G"] = "What happened to her?";
        m_kStringTable["FSG_S0180_070M"] = "I'm not really sure...";
        m_kStringTable["FSG_S0180_080M"] = "The doctors said something about spontaneous nuclear fusion, I think,";
        m_kStringTable["FSG_S0180_090M"] = "but she was already beyond hope at that point,";
        // Sequence numbers may skip a step, as 090 is followed by 110 here; a request for the
        // skipped identifier simply returns null from getString.
        m_kStringTable["FSG_S0180_110M"] = "and who can pay attention to doctors at a time like that, you know?";
        m_kStringTable["FSG_S0180_120M"] = "*sigh*";
        m_kStringTable["FSG_S0180_130G"] = "Yes, I know just the feeling.";
        m_kStringTable["FSG_S0180_140M"] = "You do?";
        m_kStringTable["FSG_S0180_150G"] = "Actually, not really, no.";
        m_kStringTable["FSG_S0180_160G"] = "As God, I've never suffered any loss.";
        m_kStringTable["FSG_S0180_170G"] = "So I have no idea what it feels like.";
        m_kStringTable["FSG_S0180_180M"] = "How can you have no idea about something? I thought you're supposed to be omniscient.";
        m_kStringTable["FSG_S0180_190G"] = "Let's not get into that, okay?";
        m_kStringTable["FSG_S0180_200M"] = "Oh my God!";
        m_kStringTable["FSG_S0190_010M"] = "Not really.";
        m_kStringTable["FSG_S0200_010M"] = "Stop this. Now.";
        m_kStringTable["FSG_S0200_020M"] = "Yes, I'm ``dejected.`` I'm surprised that a jerk like you can tell.";
        m_kStringTable["FSG_S0200_030M"] = "But you're still... hovering there harassing me,";
        m_kStringTable["FSG_S0200_040M"] = "even though it's completely clear to anyone who bothers to look";
        m_kStringTable["FSG_S0200_050M"] = "that I want to be left alone.";
        m_kStringTable["FSG_S0200_060G"] = "You just looked like you could use some company.";
        m_kStringTable["FSG_S0200_070M"] = "I don't look anything like I could use some company.";
        m_kStringTable["FSG_S0200_080M"] = "If I wanted company, I could GET company.";
        m_kStringTable["FSG_S0200_090M"] = "The company of NICE people.";
        m_kStringTable["FSG_S0200_100M"] = "You'd better buzz off, fella,";
        m_kStringTable["FSG_S0200_110M"] = "or by God you're going to have a harassment suit on your hands.";
        m_kStringTable["FSG_S0200_120G"] = "``By God.`` Cute.";
        m_kStringTable["FSG_S0200_130M"] = "All right, that's it--";
        m_kStringTable["FSG_S0210_010G"] = "It's your cat, isn't it?";
        m_kStringTable["FSG_S0210_020M"] = "How did you...";
        m_kStringTable["FSG_S0210_030G"] = "Please. I'm omniscient.";
        m_kStringTable["FSG_S0210_040G"] = "Besides, didn't you find the means of death a little out of the ordinary?";
        m_kStringTable["FSG_S0210_050G"] = "Spontaneous nuclear fusion isn't exactly a common occurrence.";
        m_kStringTable["FSG_S0210_060G"] = "Well, actually, it is. But not within terrestrial cats.";
        m_kStringTable["FSG_S0210_070M"] = "Oh my God.";
        m_kStringTable["FSG_S0220_010G"] = "Yes? Did you want something?";
        m_kStringTable["FSG_S0220_020G"] = "Sorry. Cheap joke.";
        m_kStringTable["FSG_S0220_030M"] = "YOU killed her.";
        m_kStringTable["FSG_S0220_040G"] = "What is it you people call that sort of thing?";
        m_kStringTable["FSG_S0220_050G"] = "An act of God?";
        m_kStringTable["FSG_S0230_010M"] = "Why? Why would you do such a thing?";
        m_kStringTable["FSG_S0230_020M"] = "She was the sweetest, most innocent little creature, and you just-";
        m_kStringTable["FSG_S0230_030G"] = "Don't you know any history, Violet?";
        m_kStringTable["FSG_S0230_040G"] = "Torturing mortals is what I spend most of my time DOING.";
        m_kStringTable["FSG_S0240_010M"] = "If you killed her... you could bring her back,";
        m_kStringTable["FSG_S0240_020M"] = "couldn't you?";
        m_kStringTable["FSG_S0240_030G"] = "Strictly speaking, I could bring her back even if I HADN'T killed her.";
        m_kStringTable["FSG_S0240_040G"] = "I'm omnipotent, remember?";
        m_kStringTable["FSG_S0240_050M"] = "Would you?";
        m_kStringTable["FSG_S0240_060G"] = "No.";
        m_kStringTable["FSG_S0240_070M"] = "Why not?";
        m_kStringTable["FSG_S0240_080G"] = "Because it would make you happy.";
        m_kStringTable["FSG_S0240_090G"] = "I don't like it when you people are happy. It makes Me feel insecure.";
        m_kStringTable["FSG_S0250_010M"] = "You're a monster.";
        m_kStringTable["FSG_S0250_020G"] = "You're certainly entitled to think of Me that way";
        m_kStringTable["FSG_S0250_030G"] = "if it will make you feel any better.";
        m_kStringTable["FSG_S0250_040M"] = "You don't deny it, then?";
        m_kStringTable["FSG_S0250_050G"] = "Why should I?";
        m_kStringTable["FSG_S0250_060G"] = "It's not like you're in a position to judge me.";
        m_kStringTable["FSG_S0250_070G"] = "Don't forget that I'm the one who gets to define morality.";
        m_kStringTable["FSG_S0260_010M"] = "So... so the only reason you've come here is to torture me?";
        m_kStringTable["FSG_S0260_020G"] = "Yeah.";
        m_kStringTable["FSG_S0260_030G"] = "Well, no, not really.";
        m_kStringTable["FSG_S0260_040G"] = "More like -- the only reason I've created the UNIVERSE is to torture you.";
        m_kStringTable["FSG_S0260_050G"] = "Cruelty's my thing, you know?";
        m_kStringTable["FSG_S0260_060G"] = "I think I've done a pretty good job of it.";
        m_kStringTable["FSG_S0260_070G"] = "Well, be seeing you.";
        m_kStringTable["FSG_S0270_010M"] = "So are you going to buy me a drink, or what?";
        m_kStringTable["FSG_S0270_020G"] = "I thought you'd never ask.";
        m_kStringTable["FSG_S0270_030G"] = "But listen.";
        m_kStringTable["FSG_S0270_040G"] = "Why don't we skip the preliminaries?";
        m_kStringTable["FSG_S0270_050G"] = "I think you're really hot, and I want to take you to bed.";
        m_kStringTable["FSG_S0270_060G"] = "What do you say we head back to your place?";
        m_kStringTable["FSG_S0280_010M"] = "Sure, why not?";
        m_kStringTable["FSG_S0280_020M"] = "This day's been bad enough that";
        m_kStringTable["FSG_S0280_030M"] = "I don't see how having sex with God is going to make it any worse.";
        m_kStringTable["FSG_S0280_040M"] = "Let's go.";
        m_kStringTable["FSG_S0290_010M"] = "You bet!";
        m_kStringTable["FSG_S0290_020M"] = "And I think I'm going to show you an even better time than you expect.";
        m_kStringTable["FSG_S0290_030G"] = "That's okay;";
        m_kStringTable["FSG_S0290_040G"] = "I'm not expecting all that much.";
        m_kStringTable["FSG_S0290_050G"] = "Besides, I know exactly how it's going to go.";
        m_kStringTable["FSG_S0290_060M"] = "How's that?";
        m_kStringTable["FSG_S0290_070G"] = "I'm omnipotent and I exist outside of time.";
        m_kStringTable["FSG_S0290_080M"] = "Oh. Right.";
        m_kStringTable["FSG_S0290_090G"] = "Actually, come think to think of it, I exist outside of space, too.";
        m_kStringTable["FSG_S0290_100G"] = "That could pose a problem for this venture.";
        m_kStringTable["FSG_S0290_110M"] = "Wow, I can't believe I'm going to have sex with God.";
        m_kStringTable["FSG_S0290_120G"] = "How exactly are we going to work this? Maybe this wasn't well thought out.";
        m_kStringTable["FSG_S0290_130M"] = "I never liked that stupid cat anyway.";
        m_kStringTable["FSG_S0300_010M"] = "That wasn't a come-on, you moron.";
        m_kStringTable["FSG_S0300_020G"] = "It wasn't?";
        m_kStringTable["FSG_S0300_030M"] = "No!";
        m_kStringTable["FSG_S0300_040M"] = "I need a drink to recover from the shock.";
        m_kStringTable["FSG_S0300_050G"] = "You're saying that the line, ``Are you going buy me a drink or what?`` wasn't a come-on?";
        m_kStringTable["FSG_S0300_060M"] = "You just told me that you killed my cat!";
        m_kStringTable["FSG_S0300_070M"] = "Why on earth would I be coming onto you?";
        m_kStringTable["FSG_S0300_080G"] = "I've found that some Humans enjoy emotional trauma.";
        m_kStringTable["FSG_S0300_090G"] = "Clearly you're attracted to me because I have emotional power over you.";
        m_kStringTable["FSG_S0300_110M"] = "It still wasn't a come-on.";
        m_kStringTable["FSG_S0300_120G"] = "Then how come you couldn't buy your OWN drink?";
        m_kStringTable["FSG_S0310_010M"] = "Uhh...";
        m_kStringTable["FSG_S0310_020M"] = "Why don't we take it slow, for now? You did just kill my cat, after all.";
        m_kStringTable["FSG_S0310_030M"] = "I need some time to adjust.";
        m_kStringTable["FSG_S0310_040G"] = "I don't know, Violet.";
        m_kStringTable["FSG_S0310_050G"] = "I don't think I'm very interested in taking it slow.";
        m_kStringTable["FSG_S0310_060M"] = "I think I'm going to have to pass, then.";
        m_kStringTable["FSG_S0310_070M"] = "Sorry.";
        m_kStringTable["FSG_S0310_080G"] = "It's okay.";
        m_kStringTable["FSG_S0310_090M"] = "It was a nice thought, though.";
        m_kStringTable["FSG_S0310_100G"] = "It was, wasn't it?";
        m_kStringTable["FSG_S0310_110M"] = "Well, that was certainly anticlimactic.";
        // Entries ending in _CAP hold a bracketed prompt or a menu title, and entries ending in
        // _PC followed by digits hold the option labels; prompt and options of one set share the
        // middle segment, here "PC0010".
        m_kStringTable["CSG_PC0010_CAP"] = "(Please tap your selection.)";
        m_kStringTable["CSG_PC0010_PC010"] = "Turn subtitles ON.";
        m_kStringTable["CSG_PC0010_PC020"] = "Turn subtitles OFF.";
        m_kStringTable["CSG_PCAR_CAP"] = "(Choose your screen's aspect ratio.)";
        // Option identifiers count up in tens like the dialogue lines, so a new option can be
        // slotted between two existing ones by picking an unused number.
        m_kStringTable["CSG_PCAR_PC010"] = "Switch to Full Screen.";
        m_kStringTable["CSG_PCAR_PC020"] = "Switch to Wide Screen.";
        m_kStringTable["CSG_PCAR_PC030"] = "Continue.";
        m_kStringTable["CSG_PCQUAL_CAP"] = "(Choose your image quality.)";
        m_kStringTable["CSG_PCQUAL_PC010"] = "Switch to Very Low (Fastest)";
        m_kStringTable["CSG_PCQUAL_PC020"] = "Switch to Low";
        m_kStringTable["CSG_PCQUAL_PC030"] = "Switch to Medium";
        m_kStringTable["CSG_PCQUAL_PC040"] = "Switch to High";
        m_kStringTable["CSG_PCQUAL_PC050"] = "Switch to Very High";
        m_kStringTable["CSG_PCQUAL_PC060"] = "Switch to Fantastic (Slowest)";
        m_kStringTable["CSG_PCQUAL_PC070"] = "Continue.";
        m_kStringTable["CSG_PCAD_CAP"] = "(To adjust advanced options later, press CTRL-O at any time.)";
        m_kStringTable["CSG_PCAD_PC010"] = "Show advanced options.";
        m_kStringTable["CSG_PCAD_PC020"] = "Continue.";
        // Menu identifiers use two-digit option numbers, unlike the three-digit numbers of the
        // settings choices above.
        m_kStringTable["MMSG_PCMM_CAP"] = "Main Menu";
        m_kStringTable["MMSG_PCMM_PC01"] = "Play";
        m_kStringTable["MMSG_PCMM_PC02"] = "Play (Skip Introduction)";
        m_kStringTable["MMSG_PCMM_PC03"] = "Special Features";
        m_kStringTable["MMSG_PCMM_PC04"] = "Options";
        // The extra letter makes "PC04A" its own key, independent of "PC04"; its place among the
        // other options depends on the order in which the identifiers are requested, since the
        // Hashtable keeps none.
        m_kStringTable["MMSG_PCMM_PC04A"] = "Share";
        m_kStringTable["MMSG_PCMM_PC05"] = "Quit";
        m_kStringTable["MMSG_PCOPT_CAP"] = "Options Menu";
        m_kStringTable["MMSG_PCOPT_PC01"] = "Get Help From Malka";
        m_kStringTable["MMSG_PCOPT_PC02"] = "See Advanced Options (CTRL-O)";
        m_kStringTable["MMSG_PCOPT_PC03"] = "Back";
        // One caption can serve several option sets: "ISG_PC002" has options here but no _CAP
        // entry of its own, so looking up "ISG_PC002_CAP" returns null.
        m_kStringTable["ISG_PC001_CAP"] = "(Choose your response.)";
        m_kStringTable["ISG_PC001_PC01"] = "Bleating Sheep Theater? What's that?";
        m_kStringTable["ISG_PC001_PC02"] = "Just who are you, anyway?";
        m_kStringTable["ISG_PC001_PC03"] = "Just get on with it, will ya?";
        m_kStringTable["ISG_PC002_PC010"] = "We'll be fine. Let's go, already!";
        m_kStringTable["ISG_PC002_PC020"] = "Blasphemers! I'm outta here!";
        // The option text may repeat a dialogue line stored under a scene identifier; the two
        // copies are independent, so editing one does not change the other.
        m_kStringTable["FSG_PC0010_CAP"] = "(Choose Violet's response.)";
        m_kStringTable["FSG_PC0010_PC01"] = "Yes.";
        m_kStringTable["FSG_PC0010_PC02"] = "No.";
        m_kStringTable["FSG_PC0010_PC03"] = "What's it to you?";
        // Option labels can differ slightly from the matching spoken line, as here the label joins
        // two lines that are stored separately in the dialogue entries.
        m_kStringTable["FSG_PC0020_PC01"] = "I think so. Didn't you write a Book or something?";
        m_kStringTable["FSG_PC0020_PC02"] = "Am I supposed to be impressed?";
        m_kStringTable["FSG_PC0020_PC03"] = "Any particular god?";
        m_kStringTable["FSG_PC0030_PC01"] = "Not many ``chicks`` get run over by the subway, either.";
        m_kStringTable["FSG_PC0030_PC02"] = "Why am I always the lucky one?";
        m_kStringTable["FSG_PC0030_PC03"] = "I guess maybe you have a point.";
        m_kStringTable["FSG_PC0040_PC01"] = "Is there any way that I could stop you?";
        m_kStringTable["FSG_PC0040_PC02"] = "Sure, go ahead.";
        m_kStringTable["FSG_PC0040_PC03"] = "No. Go away.";
        m_kStringTable["FSG_PC0050_PC01"] = "You have some nerve!";
        m_kStringTable["FSG_PC0050_PC02"] = "I guess.";
        m_kStringTable["FSG_PC0050_PC03"] = "Not really.";
        m_kStringTable["FSG_PC0050_PC04"] = "Stop this. Now.";
        m_kStringTable["FSG_PC0052_PC01"] = "I'm not really sure...";
        m_kStringTable["FSG_PC0052_PC02"] = "(Think about it a little.)";
        m_kStringTable["FSG_PC0053_PC01"] = "You do?";
        m_kStringTable["FSG_PC0053_PC02"] = "(Think about all this a little more...)";
        m_kStringTable["FSG_PC0055_PC01"] = "I don't look anything like I could use some company.";
        m_kStringTable["FSG_PC0055_PC02"] = "It's my cat...";
        m_kStringTable["FSG_PC0060_PC01"] = "Why?";
        m_kStringTable["FSG_PC0060_PC02"] = "If you killed her, then you could bring her back.";
        m_kStringTable["FSG_PC0060_PC03"] = "You're a monster.";
        m_kStringTable["FSG_PC0060_PC04"] = "So are you going to buy me a drink, or what?";
        // Two option sets can hold identical labels under different identifiers, as "PC0060_PC04"
        // and "PC0065_PC020" do.
        m_kStringTable["FSG_PC0065_PC010"] = "So the only reason you're here is to torture me?";
        m_kStringTable["FSG_PC0065_PC020"] = "So are you going to buy me a drink, or what?";
        m_kStringTable["FSG_PC0070_PC010"] = "Sure, why not?";
        m_kStringTable["FSG_PC0070_PC020"] = "You bet!";
        m_kStringTable["FSG_PC0070_PC030"] = "Why don't we take it slow?";
        m_kStringTable["FSG_PC0070_PC040"] = "That wasn't a come-on, you moron.";

        // Special!
        m_kStringTable["SKIP_TEXT"] = "(Tap again to skip.)";
        // The value is joined from literal pieces into one string; each "\n" inside it is a line
        // break, and runs of them set the vertical spacing between blocks, so adding or removing
        // one changes the layout of the whole text.
        m_kStringTable["CREDITS_TEXT"] =
           "THE END\n\n\n\n" +
           "BLEATING SHEEP PRODUCTIONS\n\n" +
           "presents\n\n" +
           "BLEATING SHEEP THEATER:\n" +
           "A DIVINE NIGHT OUT\n\n\n\n\n\n" +
           "Creator, Writer, Director, Programmer,\nLead Artist, Voice of God:\n" +
           "ALEX RIVERS\n\n\n" +
           "Voice of The Sheep:\n" +
           "SAM NORTH\n\n\n" +
           "Music:\n" +
           "CHRIS LANE\n\n\n" +
           "Additional Texture Art:\n" +
           "PAT GREEN\n\n\n" +
           "Voice of Malka:\n" +
           "ROBIN HALE\n\n\n" +
           "Sheep Sound Effect Provided by:\n" +
           "A1 FREE SOUND EFFECTS\n" +
           "www.a1freesoundeffects.com\n\n\n" +
           "This game powered by\n" +
           "UNITY\n" +
           "www.unity3d.com\n\n\n\n" +
           "Please Visit Us on the Web At\n" +
           "www.studio.example";



    } //populateStringTable

    /// <summary>
    /// Returns the published instance, creating one only when none has awoken yet; a scene that
    /// already holds the component gets that existing object back rather than a new one.
    /// </summary>
    public static StringManager getInstance()
    {
        // The check covers only the null case, so once any instance has awoken, repeated calls
        // return it without creating further objects.
        if (ms_kInstance == null)
        {
            // A bare GameObject is enough because the component needs nothing else on it to work.
            GameObject kStringManagerGameObj = new GameObject();
            // AddComponent runs Awake on the new component before it returns, so Awake has filled
            // the table and stored the instance in ms_kInstance by the time the next line reads
            // it.
            kStringManagerGameObj.AddComponent(typeof(StringManager));
        } //if
        // Whether the instance existed before or was just created, the value comes from the static
        // field that Awake set, so the same object is handed to every caller until another
        // instance awakes.
        return(ms_kInstance);
    }



}
