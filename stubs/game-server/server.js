// Plain stand-in for the Baduggi game server, which can't be had here. It keeps accounts, rooms
// and hands in memory and answers the bots' Socket.IO requests as the bots' protocol page says.
// Lines "emit ACCOUNT_ID EVENT JSON" on standard input send that event to that account's socket.
'use strict';
const fs = require('fs');
const http = require('http');
const path = require('path');
const readline = require('readline');
const crypto = require('crypto');
const { Server } = require('socket.io');

const PORT = Number(process.env.GAME_SERVER_PORT || 18350);
const SEATS = 5;
const HAND_PAUSE_MS = Number(process.env.GAME_SERVER_HAND_PAUSE_MS || 3000);
const BET = { CHECK: 1, BBING: 2, CALL: 3, RAISE: 4, ALLIN: 5, DIE: 6 };

const users = new Map(JSON.parse(fs.readFileSync(path.join(__dirname, 'users.json'), 'utf8')).map((u) => [u.account_id, u]));
const sockets = new Map(); // account id -> socket
const rooms = new Map(); // uuid -> room
const jackpots = [100000, 100000]; // bell, key

const httpServer = http.createServer();
const io = new Server(httpServer);

// ---- cards
const rank = (card) => Number(card.slice(1));

// Of the subsets whose suits and ranks are all different: more cards, then the lower ranks.
function bestHand(cards) {
  let best = [];
  for (let mask = 1; mask < 1 << cards.length; mask++) {
    const hand = cards.filter((_, i) => mask & (1 << i));
    if (new Set(hand.map((c) => c[0])).size < hand.length || new Set(hand.map(rank)).size < hand.length) continue;
    if (compareHands(hand, best) > 0) best = hand;
  }
  return best;
}

function compareHands(a, b) {
  if (a.length !== b.length) return a.length - b.length;
  const ra = a.map(rank).sort((x, y) => y - x);
  const rb = b.map(rank).sort((x, y) => y - x);
  for (let i = 0; i < ra.length; i++) if (ra[i] !== rb[i]) return rb[i] - ra[i];
  return 0;
}

function shuffle(cards) {
  for (let i = cards.length - 1; i > 0; i--) {
    const j = crypto.randomInt(i + 1);
    [cards[i], cards[j]] = [cards[j], cards[i]];
  }
  return cards;
}

function newDeck() {
  const deck = [];
  for (const suit of 'CDHS') for (let r = 1; r <= 13; r++) deck.push(suit + r);
  return shuffle(deck);
}

function draw(hand) {
  if (hand.deck.length === 0) hand.deck = shuffle(hand.discards.splice(0));
  return hand.deck.pop();
}

// ---- rooms
const seated = (room) => room.seats.filter(Boolean);

function roomFields(room) {
  return {
    n_room_type: room.type,
    str_room_name: room.name,
    n_stakes: room.stakes,
    n_admission_game_money: room.admission,
    str_room_master_name: room.master,
    n_state: room.hand ? 4 : 0,
    array_room_users: room.seats.map((u, index) => u && {
      str_user_id: u.account_id, n_id: u.n_id, str_nickname: u.account_id, n_avata: u.n_avata,
      n_level: u.n_level, n_star_level: u.n_star_level, f_star_gauge: u.f_star_gauge,
      n_money: u.n_money, n_state: 1, n_index: index,
    }).filter(Boolean),
  };
}

function renewal(room) {
  io.to(room.uuid).emit('renwalData', {
    userList: seated(room).map((u) => ({ mem_str_user_id: u.account_id, mem_n_money: String(u.n_money) })),
  });
}

function sit(room, user, socket) {
  room.seats[room.seats.indexOf(null)] = user;
  user.room = room;
  socket.join(room.uuid);
  io.to(room.uuid).emit('ntJoinRoom', { mem_nickname: user.account_id, str_uuid: room.uuid, ...roomFields(room) });
  scheduleHand(room);
}

function leave(user, socket) {
  const room = user.room;
  if (!room) return;
  if (room.hand) fold(room.hand, user);
  io.to(room.uuid).emit('ntGameOut', { n_id: user.n_id, str_user_id: user.account_id, b_is_game_out: true, b_is_realUser: false });
  room.seats[room.seats.indexOf(user)] = null;
  user.room = null;
  if (socket) socket.leave(room.uuid);
  if (seated(room).length === 0) {
    clearTimeout(room.timer);
    rooms.delete(room.uuid);
    io.emit('broadCastDeleteRoom', { mem_str_uuid: room.uuid });
  }
}

// ---- the hand
function scheduleHand(room) {
  if (room.hand || room.timer || seated(room).filter((u) => u.n_money >= room.stakes).length < 2) return;
  room.timer = setTimeout(() => {
    room.timer = null;
    startHand(room);
  }, HAND_PAUSE_MS);
}

function startHand(room) {
  const players = seated(room).filter((u) => u.n_money >= room.stakes);
  if (room.hand || players.length < 2) return;
  const hand = { room, deck: newDeck(), discards: [], pot: 0, round: 0, players: [] };
  for (const user of players) {
    user.n_money -= room.stakes;
    hand.pot += room.stakes;
    hand.players.push({ user, cards: [draw(hand), draw(hand), draw(hand), draw(hand)], folded: false, allin: user.n_money === 0, bet: 0, acted: false });
  }
  room.hand = hand;
  io.to(room.uuid).emit('ntStartPlay', {
    str_room_uuid: room.uuid,
    array_users: hand.players.map((p) => ({ n_id: p.user.n_id, str_user_id: p.user.account_id, array_cards: p.cards })),
  });
  renewal(room);
  startBetting(hand);
}

const inHand = (hand) => hand.players.filter((p) => !p.folded);
const canAct = (hand) => hand.players.filter((p) => !p.folded && !p.allin);
const highestBet = (hand) => Math.max(...hand.players.map((p) => p.bet));

function startBetting(hand) {
  hand.phase = 'betting';
  hand.actions = [];
  for (const p of hand.players) {
    p.bet = 0;
    p.acted = false;
  }
  if (canAct(hand).length < 2) return endRound(hand);
  hand.turn = canAct(hand)[0];
  io.to(hand.room.uuid).emit('ntStartBetting', { str_room_uuid: hand.room.uuid, str_start_bet_user_id: hand.turn.user.account_id });
}

function bet(hand, p, type) {
  const user = p.user;
  const lack = highestBet(hand) - p.bet;
  if ((type === BET.CHECK || type === BET.BBING) && lack > 0) type = BET.CALL;
  let pay = 0;
  if (type === BET.BBING) pay = hand.room.stakes;
  else if (type === BET.CALL) pay = lack;
  else if (type === BET.RAISE) pay = lack + Math.floor((hand.pot + lack) / 2);
  else if (type === BET.ALLIN) pay = user.n_money;
  else if (type === BET.DIE) p.folded = true;
  else if (type !== BET.CHECK) return;
  if (type !== BET.DIE && pay >= user.n_money) {
    pay = user.n_money;
    type = BET.ALLIN;
    p.allin = true;
  }
  user.n_money -= pay;
  p.bet += pay;
  hand.pot += pay;
  p.acted = true;
  hand.actions.push(type);
  const room = hand.room;
  io.to(room.uuid).emit('ntBetting', {
    str_room_uuid: room.uuid, n_id: user.n_id, str_user_id: user.account_id, n_betting_type: type, big_user_money: String(user.n_money),
  });
  renewal(room);
  nextBetting(hand, p);
}

// The next player after `from` in seat order who is still in, not all-in, and has not acted or
// not matched the highest bet; the round ends when there is none.
function nextBetting(hand, from) {
  if (inHand(hand).length === 1) return endHand(hand);
  const highest = highestBet(hand);
  const start = hand.players.indexOf(from);
  for (let i = 1; i <= hand.players.length; i++) {
    const p = hand.players[(start + i) % hand.players.length];
    if (p.folded || p.allin || (p.acted && p.bet === highest)) continue;
    hand.turn = p;
    io.to(hand.room.uuid).emit('ntNextBettingUserId', {
      str_room_uuid: hand.room.uuid, str_next_bet_user_id: p.user.account_id,
      current_round_betting_infos: hand.actions, n_betting_money: String(highest - p.bet),
    });
    return;
  }
  endRound(hand);
}

function endRound(hand) {
  hand.turn = null;
  if (hand.round === 3) return endHand(hand);
  hand.round++;
  hand.phase = 'change';
  hand.changeOrder = inHand(hand);
  hand.changeIndex = 0;
  io.to(hand.room.uuid).emit('ntStartRound', {
    str_room_uuid: hand.room.uuid, str_round_start_user: hand.changeOrder[0].user.account_id, n_round_count: hand.round,
  });
}

function changeCards(hand, p, ids) {
  const changed = [...new Set(ids.split(',').filter((id) => p.cards.includes(id)))];
  for (const id of changed) {
    p.cards[p.cards.indexOf(id)] = draw(hand);
    hand.discards.push(id);
  }
  hand.changeIndex++;
  const next = hand.changeOrder.slice(hand.changeIndex).find((q) => !q.folded);
  io.to(hand.room.uuid).emit('ntChangeCard', {
    str_room_uuid: hand.room.uuid, n_id: p.user.n_id, currentUser: p.user.account_id,
    nextUser: (next || hand.changeOrder[0]).user.account_id, array_change_cards: changed, array_new_Card: p.cards,
  });
  if (!next) startBetting(hand);
}

function fold(hand, user) {
  const p = hand.players.find((q) => q.user === user);
  if (!p || p.folded) return;
  if (hand.phase === 'betting' && hand.turn === p) return bet(hand, p, BET.DIE);
  p.folded = true;
  if (inHand(hand).length === 1) return endHand(hand);
  if (hand.phase === 'change' && hand.changeOrder[hand.changeIndex] === p) changeCards(hand, p, '');
}

function endHand(hand) {
  const room = hand.room;
  const winner = inHand(hand).reduce((best, p) => (compareHands(bestHand(p.cards), bestHand(best.cards)) > 0 ? p : best));
  winner.user.n_money += hand.pot;
  winner.user.n_win++;
  winner.user.n_bell_count++;
  jackpots[0] += room.stakes;
  jackpots[1] += room.stakes;
  room.hand = null;
  for (const { user } of hand.players) {
    user.f_key_gauge = Math.min(100, user.f_key_gauge + 10);
    let reward = null;
    if (user !== winner.user) {
      user.n_lose++;
      user.n_reward += Math.floor(room.stakes / 2);
      reward = String(user.n_reward);
    }
    io.to(room.uuid).emit('ntGameEnd', {
      str_user_id: user.account_id, str_room_uuid: room.uuid, str_win_user_name: winner.user.account_id,
      n_win: user.n_win, n_lose: user.n_lose, n_money: String(user.n_money), n_reward: reward,
      n_star_level: user.n_star_level, f_key_gauge: user.f_key_gauge, f_star_gauge: user.f_star_gauge,
      f_bell_gauge: user.f_bell_gauge, n_bell_count: user.n_bell_count,
    });
  }
  renewal(room);
  scheduleHand(room);
}

// ---- requests
io.on('connection', (socket) => {
  const me = () => socket.data.user;
  const on = (name, handler) => socket.on(name, (data = {}) => {
    if (name === 'requestSocketLogin' || me()) handler(data || {});
  });

  on('requestSocketLogin', ({ account_id, password }) => {
    const user = users.get(account_id);
    if (!user || user.password !== password) {
      socket.emit('responseError', { ret_code: -1, mem_str_user_id: account_id });
      return;
    }
    socket.data.user = user;
    sockets.set(account_id, socket);
    socket.emit('responseSocketLogin', {
      str_userid: user.account_id, str_nickname: user.account_id, n_id: user.n_id, n_level: user.n_level,
      n_star_level: user.n_star_level, n_sex: user.n_sex, n_win: user.n_win, n_lose: user.n_lose,
      n_coffers: user.n_coffers, n_money: user.n_money, n_reward: user.n_reward, n_bell_count: user.n_bell_count,
      n_avata: user.n_avata, f_key_gauge: user.f_key_gauge, f_star_gauge: user.f_star_gauge, f_bell_gauge: user.f_bell_gauge,
    });
  });

  on('requestGetJackpot', ({ n_type }) => {
    const user = me();
    const type = Number(n_type) === 1 ? 1 : 0;
    let take = 0;
    if (type === 0 ? user.n_bell_count > 0 : user.f_key_gauge >= 100) {
      if (type === 0) user.n_bell_count--;
      else user.f_key_gauge = 0;
      take = Math.floor(jackpots[type] * (10 + crypto.randomInt(41)) / 100);
      jackpots[type] -= take;
      user.n_money += take;
    }
    socket.emit('responseGetJackpot', {
      n_type: String(type), big_money: String(user.n_money), n_take_money: String(take),
      n_bell_count: user.n_bell_count, f_key_gauge: user.f_key_gauge,
    });
  });

  on('requestUseReward', () => {
    const user = me();
    user.n_money += user.n_reward;
    user.n_reward = 0;
    socket.emit('responseUseReward', { mem_reward: '0', mem_money: String(user.n_money) });
  });

  on('requestConnectCoffer', ({ n_type, n_money }) => {
    const user = me();
    const amount = Math.max(0, Math.floor(Number(n_money) || 0));
    const moved = Number(n_type) === 1 ? -Math.min(amount, user.n_coffers) : Math.min(amount, user.n_money);
    user.n_money -= moved;
    user.n_coffers += moved;
    socket.emit('responseConnectCoffer', { n_money: String(user.n_money), n_coffers: String(user.n_coffers) });
  });

  const failJoin = (user) => socket.emit('responseError', { ret_code: -6, str_user_id: user.account_id, mem_str_user_id: user.account_id });

  on('requestCreateRoom', ({ room_type, name, stakes, admission_game_money }) => {
    const user = me();
    if (user.room) return;
    const room = {
      uuid: crypto.randomUUID(), type: Number(room_type) || 0, name: String(name || ''), stakes: Math.max(1, Number(stakes) || 0),
      admission: Number(admission_game_money) || 0, master: user.account_id, seats: new Array(SEATS).fill(null), hand: null, timer: null,
    };
    if (user.n_money < room.admission) return failJoin(user);
    rooms.set(room.uuid, room);
    room.seats[0] = user;
    user.room = room;
    socket.join(room.uuid);
    socket.emit('responseCreateRoom', { mem_nickname: user.account_id, uuid: room.uuid, ...roomFields(room) });
    io.to(room.uuid).emit('ntJoinRoom', { mem_nickname: user.account_id, str_uuid: room.uuid, ...roomFields(room) });
  });

  on('requestJoinRoom', ({ room_type, stakes, room_except }) => {
    const user = me();
    if (user.room) return;
    const room = [...rooms.values()].find((r) => r.type === (Number(room_type) || 0) && r.stakes === Number(stakes)
      && r.uuid !== room_except && r.seats.includes(null) && user.n_money >= r.admission);
    if (!room) return failJoin(user);
    sit(room, user, socket);
  });

  const myHand = (uuid) => {
    const room = me().room;
    return room && room.uuid === uuid && room.hand;
  };

  on('requestBetting', ({ str_room_uuid, n_betting_type }) => {
    const hand = myHand(str_room_uuid);
    if (hand && hand.phase === 'betting' && hand.turn && hand.turn.user === me()) bet(hand, hand.turn, Number(n_betting_type));
  });

  on('requestChangeCard', ({ str_room_uuid, array_change_cards }) => {
    const hand = myHand(str_room_uuid);
    if (hand && hand.phase === 'change' && hand.changeOrder[hand.changeIndex].user === me()) {
      changeCards(hand, hand.changeOrder[hand.changeIndex], String(array_change_cards || ''));
    }
  });

  on('requestGameOut', ({ str_room_uuid }) => {
    if (me().room && me().room.uuid === str_room_uuid) leave(me(), socket);
  });

  socket.on('disconnect', () => {
    const user = me();
    if (!user || sockets.get(user.account_id) !== socket) return;
    sockets.delete(user.account_id);
    leave(user, null);
  });
});

// ---- events only a real server starts, sent by hand
readline.createInterface({ input: process.stdin }).on('line', (line) => {
  const match = /^emit\s+(\S+)\s+(\S+)\s+(.+)$/.exec(line.trim());
  const socket = match && sockets.get(match[1]);
  if (!socket) return console.log('usage: emit ACCOUNT_ID EVENT JSON (the account must be logged in)');
  try {
    const data = JSON.parse(match[3]);
    // A real server sends ntMoveRoom once it has taken the player out of its room.
    if (match[2] === 'ntMoveRoom' && data.b_is_move_room) leave(socket.data.user, socket);
    socket.emit(match[2], data);
  } catch (e) {
    console.log('bad JSON: ' + e.message);
  }
});

httpServer.listen(PORT, '127.0.0.1', () => console.log(`game server stand-in on 127.0.0.1:${PORT}`));
